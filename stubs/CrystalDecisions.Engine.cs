// Stand-in for the Crystal Reports engine (CrystalDecisions.CrystalReports.Engine), which cannot be
// had here. It lays out nothing: a report only keeps what it is given (formula field texts, the
// rows of its data source and its subreports) so that the stand-in viewer can show them. It has
// the members the project's files call, and the read-only ones the viewer reads.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument
    {
        private readonly DataDefinition dataDefinition = new DataDefinition();
        private readonly Subreports subreports = new Subreports();
        private readonly ReportDefinition reportDefinition = new ReportDefinition();

        public ReportDocument()
        {
            Name = GetType().Name;
        }

        public string Name { get; internal set; }

        public DataDefinition DataDefinition
        {
            get { return dataDefinition; }
        }

        public Subreports Subreports
        {
            get { return subreports; }
        }

        public ReportDefinition ReportDefinition
        {
            get { return reportDefinition; }
        }

        /// <summary>
        /// The rows last given to SetDataSource; null until then.
        /// </summary>
        public IList Rows { get; private set; }

        /// <summary>
        /// The element type of the data source; its public properties are the report's columns.
        /// </summary>
        public System.Type RowType { get; private set; }

        /// <summary>
        /// Reads the rows at once, as the real engine does, so a query whose context is disposed
        /// afterwards is already read.
        /// </summary>
        public void SetDataSource(IEnumerable enumerable)
        {
            System.Type enumerableType = enumerable.GetType().GetInterfaces().Concat(new[] { enumerable.GetType() })
                .FirstOrDefault(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            RowType = enumerableType != null ? enumerableType.GetGenericArguments()[0] : typeof(object);
            Rows = enumerable.Cast<object>().ToList();
        }
    }

    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }

        public virtual bool NewGenerator { get; set; }

        public virtual string FullResourceName { get; set; }
    }

    public class DataDefinition
    {
        private readonly FormulaFieldDefinitions formulaFields = new FormulaFieldDefinitions();

        public FormulaFieldDefinitions FormulaFields
        {
            get { return formulaFields; }
        }
    }

    /// <summary>
    /// The report's formula fields; a field is made the first time its name is asked for.
    /// </summary>
    public class FormulaFieldDefinitions : IEnumerable<FormulaFieldDefinition>
    {
        private readonly List<FormulaFieldDefinition> fields = new List<FormulaFieldDefinition>();

        public FormulaFieldDefinition this[string fieldName]
        {
            get
            {
                FormulaFieldDefinition field = fields.FirstOrDefault(f => f.Name == fieldName);
                if (field == null)
                {
                    field = new FormulaFieldDefinition { Name = fieldName };
                    fields.Add(field);
                }
                return field;
            }
        }

        public IEnumerator<FormulaFieldDefinition> GetEnumerator()
        {
            return fields.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class FormulaFieldDefinition
    {
        public string Name { get; internal set; }

        public string Text { get; set; }
    }

    /// <summary>
    /// The report's subreports; a subreport is made the first time its index or name is asked for.
    /// </summary>
    public class Subreports : IEnumerable<ReportDocument>
    {
        private readonly List<ReportDocument> reports = new List<ReportDocument>();

        public ReportDocument this[int index]
        {
            get
            {
                while (reports.Count <= index)
                {
                    reports.Add(new ReportDocument { Name = "Subreport " + reports.Count });
                }
                return reports[index];
            }
        }

        public ReportDocument this[string subreportName]
        {
            get
            {
                ReportDocument report = reports.FirstOrDefault(r => r.Name == subreportName);
                if (report == null)
                {
                    report = new ReportDocument { Name = subreportName };
                    reports.Add(report);
                }
                return report;
            }
        }

        public IEnumerator<ReportDocument> GetEnumerator()
        {
            return reports.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class ReportDefinition
    {
        private readonly Sections sections = new Sections();

        public Sections Sections
        {
            get { return sections; }
        }
    }

    /// <summary>
    /// The report's sections by position; a section is made the first time its index is asked for.
    /// </summary>
    public class Sections
    {
        private readonly List<Section> sections = new List<Section>();

        public Section this[int index]
        {
            get
            {
                while (sections.Count <= index)
                {
                    sections.Add(new Section { Name = "Section" + (sections.Count + 1) });
                }
                return sections[index];
            }
        }
    }

    public class Section
    {
        public string Name { get; internal set; }
    }
}
