/*
 * A Crystal Reports report class that ties the Employee_TimeLog.rpt report to code. The resource
 * name properties tell the engine which embedded report to load, and the Section properties return
 * the loaded definition's sections by position.
 */
namespace Employee_Attendance_Management.Reports
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;

    public class Employee_TimeLog : ReportClass
    {
        public Employee_TimeLog() { }

        /// <summary>
        /// The setter ignores any value, so the report name stays fixed.
        /// </summary>
        public override string ResourceName
        {
            get { return "Employee_TimeLog.rpt"; }
            set { }
        }

        /// <summary>
        /// The setter does nothing, so this always reports true.
        /// </summary>
        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// The namespace-qualified form of ResourceName, also read-only in effect because its
        /// setter does nothing.
        /// </summary>
        public override string FullResourceName
        {
            get { return "Employee_Attendance_Management.Reports.Employee_TimeLog.rpt"; }
            set { }
        }

        /// <summary>
        /// This is hidden from the Properties window, and the designer writes no code for it; the
        /// index has to exist in the loaded report, so a report with fewer than five sections makes
        /// the higher-numbered properties fail.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get { return ReportDefinition.Sections[0]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get { return ReportDefinition.Sections[1]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get { return ReportDefinition.Sections[2]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get { return ReportDefinition.Sections[3]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get { return ReportDefinition.Sections[4]; }
        }
    }
}
