using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace AldaVio.Forms
{
    /// <summary>
    /// Shows the expression of a cell of a list window, to be read or built further
    /// </summary>
    public class ExpressionBuilderFormCollectionBase : XtraForm
    {
        private readonly MemoEdit memoExpression;

        public ExpressionBuilderFormCollectionBase(object value)
        {
            memoExpression = new MemoEdit();
            memoExpression.Name = "memoExpression";
            memoExpression.Dock = DockStyle.Fill;
            // A null value shows as an empty box instead of failing on ToString.
            memoExpression.Text = value == null ? string.Empty : value.ToString();
            Controls.Add(memoExpression);
            ClientSize = new System.Drawing.Size(400, 200);
            Text = "Expression";
        }
    }
}
