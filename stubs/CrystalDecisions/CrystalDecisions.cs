// Stand-in for the Crystal Reports .NET runtime (CrystalDecisions.CrystalReports.Engine, .Shared,
// .ReportSource, .Windows.Forms), which is a licensed renderer that cannot be had here. It renders
// nothing: a report keeps the data source and the parameter values it is given, and the viewer
// control shows them as two grids (parameters and text objects above, data rows below), so what the
// program computed can be read on screen. No .rpt layout is read: every report has the five standard
// sections, and a report object asked for by name is made on first use as a field heading.
// Stand-in only: ReportDocument.DataSource (the table or data set last given to SetDataSource).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Shared
{
    public interface IParameterField
    {
        string Name { get; }
    }

    public class ParameterField : IParameterField
    {
        public string Name { get; set; }
        public object CurrentValue { get; set; }
    }

    /// <summary>Parameters in the order they were first set; by position or by name (null if absent).</summary>
    public class ParameterFields : List<ParameterField>
    {
        public ParameterField this[string name]
        {
            get { return Find(p => p.Name == name); }
        }
    }

    public class ExportOptions
    {
    }

    public class RequestContext
    {
    }
}

namespace CrystalDecisions.ReportSource
{
    using CrystalDecisions.CrystalReports.Engine;

    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        ReportDocument CreateReport();
        string GetCustomizedCacheKey(RequestContext request);
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromMinutes(30);
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        private readonly ReportDefinition reportDefinition = new ReportDefinition();
        private readonly DataDefinition dataDefinition;

        public ReportDocument()
        {
            dataDefinition = new DataDefinition(ParameterFields);
        }

        public virtual string ResourceName { get; set; }

        public ReportDefinition ReportDefinition
        {
            get { return reportDefinition; }
        }

        public DataDefinition DataDefinition
        {
            get { return dataDefinition; }
        }

        public ParameterFields ParameterFields { get; } = new ParameterFields();

        /// <summary>Stand-in only: the DataTable or DataSet last given to SetDataSource.</summary>
        public object DataSource { get; private set; }

        public void SetDataSource(DataTable dataTable)
        {
            DataSource = dataTable;
        }

        public void SetDataSource(DataSet dataSet)
        {
            DataSource = dataSet;
        }

        public void SetParameterValue(string name, object val)
        {
            ParameterField field = ParameterFields[name];
            if (field == null)
            {
                field = new ParameterField { Name = name };
                ParameterFields.Add(field);
            }
            field.CurrentValue = val;
        }
    }

    public class ReportClass : ReportDocument
    {
    }

    public class ReportDefinition
    {
        public Sections Sections { get; } = new Sections();
        public ReportObjects ReportObjects { get; } = new ReportObjects();
    }

    public class DataDefinition
    {
        internal DataDefinition(ParameterFields fields)
        {
            ParameterFields = fields;
        }

        public ParameterFields ParameterFields { get; }
    }

    public class Section
    {
        public string Name { get; set; }
    }

    public class Sections : List<Section>
    {
        public Sections()
        {
            foreach (string name in new[] { "ReportHeaderSection1", "PageHeaderSection1", "DetailSection1", "ReportFooterSection1", "PageFooterSection1" })
            {
                Add(new Section { Name = name });
            }
        }
    }

    public class ReportObject
    {
        public string Name { get; set; }
    }

    public class TextObject : ReportObject
    {
        public string Text { get; set; }
    }

    public class FieldHeadingObject : TextObject
    {
    }

    /// <summary>Objects by name; with no layout to read, an unknown name is made as a field heading.</summary>
    public class ReportObjects : List<ReportObject>
    {
        public ReportObject this[string name]
        {
            get
            {
                ReportObject obj = Find(o => o.Name == name);
                if (obj == null)
                {
                    obj = new FieldHeadingObject { Name = name };
                    Add(obj);
                }
                return obj;
            }
        }
    }
}

namespace CrystalDecisions.Windows.Forms
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;

    /// <summary>Shows the report's parameters and text objects, then its data rows.</summary>
    public class CrystalReportViewer : UserControl
    {
        private readonly Label lblTitle = new Label();
        private readonly DataGridView dgvParameters = new DataGridView();
        private readonly DataGridView dgvRows = new DataGridView();
        private object reportSource;

        public CrystalReportViewer()
        {
            lblTitle.Dock = DockStyle.Top;
            lblTitle.Height = 24;
            lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            foreach (DataGridView grid in new[] { dgvParameters, dgvRows })
            {
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.RowHeadersVisible = false;
                grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            }
            dgvParameters.Dock = DockStyle.Top;
            dgvParameters.Height = 180;
            dgvParameters.Name = "dgvParameters";
            dgvParameters.Columns.Add("Name", "参数");
            dgvParameters.Columns.Add("Value", "值");
            dgvRows.Dock = DockStyle.Fill;
            dgvRows.Name = "dgvRows";
            dgvRows.DataBindingComplete += (sender, e) => dgvRows.AutoResizeColumns();
            Controls.Add(dgvRows);
            Controls.Add(dgvParameters);
            Controls.Add(lblTitle);
        }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                ReportDocument report = value as ReportDocument;
                if (report == null && value is ICachedReport)
                {
                    report = ((ICachedReport)value).CreateReport();
                }
                dgvParameters.Rows.Clear();
                dgvRows.DataSource = null;
                if (report == null)
                {
                    lblTitle.Text = string.Empty;
                    return;
                }
                lblTitle.Text = report.ResourceName;
                foreach (ParameterField field in report.ParameterFields)
                {
                    dgvParameters.Rows.Add(field.Name, Convert.ToString(field.CurrentValue));
                }
                foreach (ReportObject obj in report.ReportDefinition.ReportObjects)
                {
                    TextObject text = obj as TextObject;
                    if (text != null)
                    {
                        dgvParameters.Rows.Add(obj.Name, text.Text);
                    }
                }
                DataSet dataSet = report.DataSource as DataSet;
                dgvRows.DataSource = dataSet != null && dataSet.Tables.Count > 0 ? dataSet.Tables[0] : report.DataSource as DataTable;
            }
        }
    }
}
