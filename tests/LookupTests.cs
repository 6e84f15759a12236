/*
 * Tests of the state/province and absence-type lookup tables, each starting from Db.Reset so
 * counts and list order depend only on the rows the test writes. Each test saves rows through the
 * *_FieldInputCheck entry points, reads them back with the static lookup helpers and the list
 * getters, and runs inside a MessageBoxes scope whose empty Texts shows that no call raised a
 * message. An edit passes a ROW_ID read straight from the table as the last argument; calls
 * without it add a new row.
 */
using System;
using Xunit;
namespace Employee_Attendance_Management.Tests
{
    public class LookupTests
    {
        [Fact]
        public void StateProvinceAddEditLookupDelete()
        {
            Db.Reset();
            using (var boxes = new MessageBoxes())
            {
                StateProvince.StateProvince_FieldInputCheck(new[] { "Ontario", "ON" });
                StateProvince.StateProvince_FieldInputCheck(new[] { "Quebec", "QB" });
                // The ROW_ID is read by the abbreviation so that the next call edits this same
                // Quebec row, changing QB to QC, instead of adding a third row.
                short row = Convert.ToInt16(Db.Sql("SELECT ROW_ID FROM STATE_PROVINCE WHERE STATE_PROV_ABBR='QB'"));
                StateProvince.StateProvince_FieldInputCheck(new[] { "Quebec", "QC" }, row);
                // The edit kept the name, so Quebec is still found as a duplicate.
                Assert.True(StateProvince.StateProvinceDuplicate("Quebec"));
                Assert.Equal("QC", StateProvince.StateProvinceAbbrv("Quebec"));
                Assert.Equal("Ontario", StateProvince.StateProvinceFullName("ON"));
                var sp = new StateProvince();
                // Both getters return only the two saved rows, Ontario first.
                Assert.Equal(new[] { "Ontario", "Quebec" }, sp.GetStateProvince_FullName());
                Assert.Equal(new[] { "ON", "QC" }, sp.GetStateProvince_Abbrv());
                Assert.Equal(new[] { "ON", "QC" }, Db.Col(sp.GetStateProvince(), "STATE_PROV_ABBR"));
                // The deleted row is the one whose ROW_ID was read earlier, so Ontario stays.
                sp.DeleteStateProvince(row);
                Assert.False(StateProvince.StateProvinceDuplicate("Quebec"));
                // After the delete, both lookups give an empty string rather than null for the
                // removed name and abbreviation.
                Assert.Equal(new[] { "", "" }, new[] { StateProvince.StateProvinceAbbrv("Quebec"), StateProvince.StateProvinceFullName("QC") });
                Assert.Empty(boxes.Texts);
            }
        }

        [Fact]
        public void StateProvinceFieldsAreCutToTheirLimits()
        {
            Db.Reset();
            // 80 and 30 characters are each over the 75 and 25 limits, and f is the same array the
            // check receives. The later assertion on f shows the check cut the caller's entries in
            // place.
            var f = new[] { new string('n', 80), new string('a', 30) };
            using (var boxes = new MessageBoxes())
            {
                StateProvince.StateProvince_FieldInputCheck(f);
                // The empty abbreviation is stored as NULL, as the DBNull check below shows, and
                // it raises no message.
                StateProvince.StateProvince_FieldInputCheck(new[] { "Yukon", "" });
                Assert.Empty(boxes.Texts);
            }
            Assert.Equal(new[] { new string('n', 75), new string('a', 25) }, f);
            // The cut 75-character name finds the cut 25-character abbreviation, so the shortened
            // values are what was saved.
            Assert.Equal(f[1], StateProvince.StateProvinceAbbrv(f[0]));
            Assert.Equal(DBNull.Value, Db.Sql("SELECT STATE_PROV_ABBR FROM STATE_PROVINCE WHERE STATE_PROVINCE_NAME='Yukon'"));
        }

        [Fact]
        public void AbsenceTypeAddEditLookupDelete()
        {
            Db.Reset();
            using (var boxes = new MessageBoxes())
            {
                TypeAbsence.TypeAbsence_FieldInputCheck("VAC", "Vacation", 8m, false);
                TypeAbsence.TypeAbsence_FieldInputCheck("SICK", "Sick", 8m, false);
                short row = Convert.ToInt16(Db.Sql("SELECT ROW_ID FROM TYPE_ABSENCE WHERE ABSENCE_ID='SICK'"));
                // Passing the row edits SICK into SCK with a new description and 4 hours. The old
                // ID then no longer counts as a duplicate.
                TypeAbsence.TypeAbsence_FieldInputCheck("SCK", "Sick day", 4m, false, row);
                Assert.True(TypeAbsence.TypeAbsenceDuplicate("SCK"));
                Assert.False(TypeAbsence.TypeAbsenceDuplicate("SICK"));
                Assert.Equal("SCK", TypeAbsence.Get_TypeAbsenceID("Sick day"));
                Assert.Equal("Sick day", TypeAbsence.Get_TypeAbsenceDescription("SCK"));
                // A description also finds its row: "Vacation" gives back "Vacation".
                Assert.Equal("Vacation", TypeAbsence.Get_TypeAbsenceDescription("Vacation"));
                Assert.Equal(4m, TypeAbsence.Get_TypeAbsence_HoursApproved("Sick day"));
                var ta = new TypeAbsence();
                // The rows come back with SCK before VAC, although VAC was added first.
                Assert.Equal(new[] { "SCK", "VAC" }, Db.Col(ta.GetTypeAbsences(), "ABSENCE_ID"));
                Assert.Equal(new[] { "Sick day", "Vacation" }, ta.GetTypeAbsencesDescription());
                ta.DeleteAbsenceType(row);
                Assert.False(TypeAbsence.TypeAbsenceDuplicate("SCK"));
                Assert.Empty(boxes.Texts);
            }
        }

        [Fact]
        public void AbsenceTypeRules()
        {
            Db.Reset();
            using (var boxes = new MessageBoxes())
            {
                // The 7-character ID is stored as ABCDE and the 80-character description as 75
                // characters, with no message. The row saved with true is left out of the
                // description list checked below.
                TypeAbsence.TypeAbsence_FieldInputCheck("ABCDEFG", new string('d', 80), null, true);
                Assert.Empty(boxes.Texts);
            }
            Assert.True(TypeAbsence.TypeAbsenceDuplicate("ABCDE"));
            Assert.Equal("ABCDE", TypeAbsence.Get_TypeAbsenceID(new string('d', 75)));
            // Hours saved as null read back as 0, while a lookup that matches no row gives null.
            Assert.Equal(0m, TypeAbsence.Get_TypeAbsence_HoursApproved(new string('d', 75)));
            // A row inserted with OBSOLETE NULL is listed, unlike the row saved with true above.
            Db.Sql("INSERT INTO TYPE_ABSENCE (ABSENCE_ID, ABSENCE_DESCRIPTION, OBSOLETE) VALUES ('PER', 'Personal', NULL)");
            Assert.Equal(new[] { "Personal" }, new TypeAbsence().GetTypeAbsencesDescription());
            // A space, an empty string or a value matching no type gives an empty ID or description and no hours.
            Assert.Equal(new[] { "", "", "", "" }, new[] { TypeAbsence.Get_TypeAbsenceID(" "), TypeAbsence.Get_TypeAbsenceID("None"), TypeAbsence.Get_TypeAbsenceDescription(""), TypeAbsence.Get_TypeAbsenceDescription("NONE") });
            Assert.Equal(new decimal?[] { null, null }, new[] { TypeAbsence.Get_TypeAbsence_HoursApproved(" "), TypeAbsence.Get_TypeAbsence_HoursApproved("None") });
            Assert.False(TypeAbsence.Get_TypeAbsence_UsedIn_TimeLogHistory("PER"));
            // Only the columns the check needs are set; one TIME_LOG row naming PER is enough to
            // mark the type as in use.
            Db.Sql("INSERT INTO TIME_LOG (USER_ID, TYPE_ABSENCE, ABSENT_DATE) VALUES ('JDOE', 'PER', '2026-03-02')");
            Assert.True(TypeAbsence.Get_TypeAbsence_UsedIn_TimeLogHistory("PER"));
        }
    }
}
