namespace AldaVio
{
    /// <summary>
    /// The captions of the dialogs by key: a key is "DxForm_" followed by the caption. The program carries no
    /// translated captions, so a caption is the text that its key names.
    /// </summary>
    public class CaptionResources
    {
        private const string Prefix = "DxForm_";

        /// <summary>The caption of the key.</summary>
        public string GetString(string key)
        {
            // The prefix check is case-sensitive: "DxForm_Options" gives "Options", but
            // "dxform_Options" comes back unchanged. A null key throws.
            return key.StartsWith(Prefix) ? key.Substring(Prefix.Length) : key;
        }
    }
}
