using System.Windows.Forms;
using Xunit;
namespace Employee_Attendance_Management.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void MessageBoxIsCaught()
        {
            using (var boxes = new MessageBoxes())
            {
                MessageBox.Show("hello", "t");
                Assert.Equal(new[] { "hello" }, boxes.Texts);
            }
        }
    }
}
