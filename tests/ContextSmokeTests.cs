using System.Linq;
using System.Windows.Forms;
using Xunit;
namespace Employee_Attendance_Management.Tests
{
    public class ContextSmokeTests
    {
        [Fact]
        public void Crud()
        {
            Db.Reset();
            using (var boxes = new MessageBoxes())
            {
                var bo = new PersonnelBO { UserID = "jdoe", FirstName = "John", LastName = "Doe", Password = "x", Department = "Sales", Status = "Active" };
                bo.AddSaveEmployee(0);
                Assert.Empty(boxes.Texts);
                var e = bo.FillByPrimaryKey("JDOE");
                Assert.Equal("O", e.PRESENCE);
                bo.Presence = "I"; bo.UpdatePresence("jdoe");
                Assert.Equal("I", bo.FillByPrimaryKey("jdoe").PRESENCE);
                var grid = new DataGridView();
                var f = new Form(); f.Controls.Add(grid); f.Show();
                grid.DataSource = bo.GetAll_Employees_PresenceStatus();
                Assert.Equal(1, grid.RowCount);
                Assert.Equal("Doe", grid.Rows[0].Cells[0].Value);
                f.Close();
                bo.Delete_Employee("jdoe");
                Assert.Null(bo.FillByPrimaryKey("jdoe"));
                Assert.Empty(boxes.Texts);
            }
        }
    }
}
