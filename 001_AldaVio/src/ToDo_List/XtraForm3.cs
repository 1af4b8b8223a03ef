using System.Windows.Forms;
using AldaVio.Forms;
using AldaVio.ProjectFile.DAL;

namespace ToDo_List
{
    /// <summary>
    /// The to-do list of a project: its TodoList rows, for the user and the list's code
    /// </summary>
    public class XtraForm3 : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraGrid.GridControl gridTodo;

        public XtraForm3(GridProject project, string userName, string listCode)
        {
            InitializeComponent();
            this.Text = "Aufgabenliste " + listCode + " – " + userName;
            TodoListCollection todo = new TodoListCollection(project.projectId);
            todo.LoadAll();
            this.gridTodo.DataSource = todo;
        }

        private void InitializeComponent()
        {
            this.gridTodo = new DevExpress.XtraGrid.GridControl();
            this.SuspendLayout();
            this.gridTodo.Dock = DockStyle.Fill;
            this.gridTodo.Name = "gridTodo";
            this.ClientSize = new System.Drawing.Size(480, 320);
            this.Controls.Add(this.gridTodo);
            this.Name = "XtraForm3";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
