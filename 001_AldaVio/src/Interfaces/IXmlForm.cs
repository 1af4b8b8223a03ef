namespace AldaVio.Interfaces
{
	/// <summary>A window whose settings are kept in the project's XML settings (the new-backbone form).</summary>
	public interface IXmlForm
	{
	}
}
