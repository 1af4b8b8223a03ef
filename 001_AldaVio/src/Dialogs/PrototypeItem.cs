namespace AldaVio.Dialogs
{
    public class PrototypeItem
    {
        string displayName, expressionString;

        /// <summary>
        /// Null or empty values are stored unchecked.
        /// </summary>
        public PrototypeItem(string name, string expression)
        {
            displayName = name;
            expressionString = expression;
        }

        public string DisplayName { get => displayName; set => displayName = value; }
        public string ExpressionString { get => expressionString; set => expressionString = value; }

        /// <summary>
        /// Only the name appears when the item is formatted as text, never the expression.
        /// </summary>
        public override string ToString()
        {
            return displayName;
        }
    }
}
