/*
 * Exercises the administrator login and administrator-department code against the data each test
 * gets from Db.Reset. The assertions show that data already holds an admin called "admin" with a
 * Global department record. Message texts are gathered through MessageBoxes, so a test can require
 * that no warning appeared, or exactly one.
 */
using System;
using System.Linq;
using Xunit;
namespace Employee_Attendance_Management.Tests
{
    public class AdminTests
    {
        [Fact]
        public void AdministratorAddEditListDelete()
        {
            Db.Reset();
            using (var boxes = new MessageBoxes())
            {
                // The fields are id, password, first name, last name and email. Called without a
                // row number, the method adds a new admin.
                AdminLogin.Admin_FieldInputCheck(new[] { "jsmith", "pw", "Jane", "Smith", "j@x.com" });
                Assert.True(AdminLogin.AdminIdExist("jsmith"));
                int row = Convert.ToInt32(Db.Sql("SELECT ROW_ID FROM ADMIN_LOGIN WHERE ADMIN_ID='jsmith'"));
                // Passing the row found above turns the call into an edit of the same record. The
                // list below therefore holds one jsmith, now named Janet.
                AdminLogin.Admin_FieldInputCheck(new[] { "jsmith", "pw2", "Janet", "Smith", "j@x.com" }, row);
                var admin = new AdminLogin();
                Assert.Equal(new[] { "admin", "jsmith" }, Db.Col(admin.FillAll(), "ADMIN_ID"));
                // "mit" is matched inside the last name, so Smith is found.
                Assert.Equal(new[] { "Janet" }, Db.Col(admin.FillBy_LName_Search("mit"), "FIRST_NAME"));
                // The password is kept hashed, and no list hands it on.
                string stored = (string)Db.Sql("SELECT ADMIN_PW FROM ADMIN_LOGIN WHERE ADMIN_ID='jsmith'");
                // The stored value differs from the plain password. It matches the new password
                // and not the old one, which shows the edit replaced the hash.
                Assert.True(stored != "pw2" && AdminLogin.PasswordMatches("pw2", stored) && !AdminLogin.PasswordMatches("pw", stored));
                // A list that has no ADMIN_PW property on its element type cannot pass the
                // password on to a grid or report.
                Assert.All(new[] { admin.FillAll(), admin.FillBy_FName_Search("ane"), admin.FillBy_LName_Search("mit") },
                    q => Assert.Null(q.ElementType.GetProperty("ADMIN_PW")));
                admin.DeleteAdmin("jsmith");
                Assert.False(AdminLogin.AdminIdExist("jsmith"));
                Assert.Empty(boxes.Texts);
            }
        }

        [Fact]
        public void AdminFieldsAreCutToTheirLimitsAndAMissingIdIsNotSaved()
        {
            Db.Reset();
            using (var boxes = new MessageBoxes())
            {
                // Each field is over its limit: 30 > 25, 60 > 50, 50 > 45, 50 > 45 and 130 > 125.
                var f = new[] { new string('i', 30), new string('p', 60), new string('f', 50), new string('l', 50), new string('e', 130) };
                AdminLogin.Admin_FieldInputCheck(f);
                Assert.Equal("25,45,45,125", Db.Sql("SELECT CONCAT_WS(',', LENGTH(ADMIN_ID), LENGTH(FIRST_NAME), LENGTH(LAST_NAME), LENGTH(EMAIL_ADDRESS)) FROM ADMIN_LOGIN WHERE ADMIN_ID LIKE 'i%'"));
                // The password is shortened to 50 characters before hashing, so only the
                // 50-character string matches.
                Assert.True(AdminLogin.PasswordMatches(new string('p', 50), (string)Db.Sql("SELECT ADMIN_PW FROM ADMIN_LOGIN WHERE ADMIN_ID LIKE 'i%'")));
                // The caller's array is shortened in place, not just the saved copy.
                Assert.Equal(new string('i', 25), f[0]);
                Assert.Empty(boxes.Texts);
                AdminLogin.Admin_FieldInputCheck(new[] { "", "pw", "No", "Id", "" });
                Assert.Equal(new[] { "Administrator was not saved." }, boxes.Texts);
                // Two rows means the built-in admin plus the long-field admin: the admin with no
                // id added nothing.
                Assert.Equal(2L, Db.Sql("SELECT COUNT(*) FROM ADMIN_LOGIN"));
            }
        }

        [Fact]
        public void AdministratorDepartmentsAddEditDelete()
        {
            Db.Reset();
            using (var boxes = new MessageBoxes())
            {
                new AdminDepartments { AdminID = "jsmith", Department = "Sales" }.AddSaveAdminDept("jsmith", "Sales");
                new AdminDepartments { AdminID = "jsmith", Department = "Parts" }.AddSaveAdminDept("jsmith", "Parts");
                int row = Convert.ToInt32(Db.Sql("SELECT ROW_ID FROM ADMIN_DEPARTMENTS WHERE DEPARTMENT='Parts'"));
                // The row number makes this replace Parts with Service rather than add a third
                // record.
                new AdminDepartments { AdminID = "jsmith", Department = "Service" }.AddSaveAdminDept("jsmith", "Service", row);
                Assert.Equal(new[] { "Sales", "Service" }, AdminDepartments.GetManaged_DeptNames("jsmith"));
                Assert.Equal(2, AdminDepartments.AdminManaged_DeptCount("jsmith"));
                new AdminDepartments().DeleteAdminDept(row);
                Assert.Equal(1, AdminDepartments.AdminManaged_DeptCount("jsmith"));
                Assert.Equal("Sales", AdminDepartments.AdminManaged_DeptName("jsmith"));
                // An admin with no records gives an empty list and an empty name, not null.
                Assert.Empty(AdminDepartments.GetManaged_DeptNames("nobody"));
                Assert.Equal("", AdminDepartments.AdminManaged_DeptName("nobody"));
                Assert.Empty(boxes.Texts);
            }
        }

        [Fact]
        public void GlobalAdministratorRules()
        {
            Db.Reset();
            Db.Sql("INSERT INTO ADMIN_DEPARTMENTS (ADMIN_ID, DEPARTMENT) VALUES ('jsmith', 'Sales'), ('kim', 'Sales')");
            Assert.True(AdminDepartments.AdminWithGlobal("admin"));
            Assert.False(AdminDepartments.AdminWithGlobal("jsmith"));
            // With only the built-in Global row present this is true. Once kim gets a second
            // Global row it turns false. Sales, left with jsmith's single row, gives false.
            Assert.True(AdminDepartments.OnlyGlobalRecord("Global"));
            Db.Sql("DELETE FROM ADMIN_DEPARTMENTS WHERE ADMIN_ID='kim'");
            Assert.False(AdminDepartments.OnlyGlobalRecord("Sales"));
            Db.Sql("INSERT INTO ADMIN_DEPARTMENTS (ADMIN_ID, DEPARTMENT) VALUES ('kim', 'Global')");
            Assert.False(AdminDepartments.OnlyGlobalRecord("Global"));
            Assert.True(AdminDepartments.AdminWithGlobal("kim"));
        }
    }
}
