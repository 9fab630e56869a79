// Stand-in for the master-data service's browsing dialogs (Torderel.Sdd.UI.ClientInterfaces and
// Torderel.Sdd.Ui.ClientAccessPoint): a plain selection window over the clients (browsing type
// ".../Clients") or the contacts (".../Addressee") of the master-data store (see Proxy.cs). The
// caller's browsing info gets the outcome: OK or cancel, and the IDs picked. A custom parameter
// whose key ends in ".Filter<Field>" keeps out the records whose element <Field> holds another value.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.XPath;
using Torderel.Sdd.Data.ClientPlugIn;

namespace Torderel.Sdd.UI.ClientInterfaces
{
    public enum BrowsingInfoResult
    {
        OK,
        Cancel
    }

    /// <summary>What to browse and how; after ShowBrowsing the outcome and the picked IDs.</summary>
    public class BrowsingInfo
    {
        public string BrowsingType { get; set; }

        public bool Multiselect { get; set; }

        public Guid Identifier { get; set; }

        public bool ShowDetails { get; set; }

        public string SelectionType { get; set; }

        public BrowsingInfoResult Result { get; set; }

        public Guid[] Ids { get; set; }
    }

    public interface IWindowPresentationService
    {
        /// <summary>Shows the browsing window; true once it was shown.</summary>
        bool ShowBrowsing(BrowsingInfo browsingInfo);
    }
}

namespace Torderel.Sdd.Ui.ClientAccessPoint
{
    using ClientInterfaces = Torderel.Sdd.UI.ClientInterfaces;

    public class BrowsingInfoExCustomParameter
    {
        public string Key { get; set; }

        public string Value { get; set; }
    }

    /// <summary>What to browse and how; after ShowHostedBrowsing the outcome ("Ok"/"Cancel") and the picked IDs.</summary>
    public class BrowsingInfoEx
    {
        public BrowsingInfoEx()
        {
            CustomParameters = new List<BrowsingInfoExCustomParameter>();
        }

        public string BrowsingType { get; set; }

        public bool Multiselect { get; set; }

        public Guid Identifier { get; set; }

        public bool ShowDetails { get; set; }

        public List<BrowsingInfoExCustomParameter> CustomParameters { get; private set; }

        public string Result { get; set; }

        public List<string> Ids { get; set; }
    }

    public interface IWindowPresentationService
    {
        /// <summary>Shows the browsing window; true once it was shown.</summary>
        bool ShowHostedBrowsing(BrowsingInfoEx browsingInfo);
    }

    /// <summary>Hands out the master-data UI services.</summary>
    public class ServiceProvider : IServiceProvider
    {
        public object GetService(Type serviceType)
        {
            return serviceType == typeof(IWindowPresentationService) || serviceType == typeof(ClientInterfaces.IWindowPresentationService)
                ? new WindowPresentationService()
                : null;
        }
    }

    internal sealed class WindowPresentationService : IWindowPresentationService, ClientInterfaces.IWindowPresentationService
    {
        public bool ShowHostedBrowsing(BrowsingInfoEx browsingInfo)
        {
            var filters = browsingInfo.CustomParameters
                .Where(p => p.Key != null && p.Key.Contains(".Filter"))
                .ToDictionary(p => p.Key.Substring(p.Key.LastIndexOf(".Filter", StringComparison.Ordinal) + 7), p => p.Value);
            List<Guid> ids;
            var ok = Browse(browsingInfo.BrowsingType, browsingInfo.Multiselect, browsingInfo.ShowDetails, filters, out ids);
            browsingInfo.Result = ok ? "Ok" : "Cancel";
            browsingInfo.Ids = ids.Select(id => id.ToString()).ToList();
            return true;
        }

        public bool ShowBrowsing(ClientInterfaces.BrowsingInfo browsingInfo)
        {
            List<Guid> ids;
            var ok = Browse(browsingInfo.BrowsingType, browsingInfo.Multiselect, browsingInfo.ShowDetails, new Dictionary<string, string>(), out ids);
            browsingInfo.Result = ok ? ClientInterfaces.BrowsingInfoResult.OK : ClientInterfaces.BrowsingInfoResult.Cancel;
            browsingInfo.Ids = ids.ToArray();
            return true;
        }

        private static bool Browse(string browsingType, bool multiselect, bool showDetails, IDictionary<string, string> filters, out List<Guid> ids)
        {
            var kind = BrowsingKind.For(browsingType);
            var records = MasterDataStore.Records(kind.DataObjectName)
                .Where(r => filters.All(f => r.Element(f.Key) == null || r.Element(f.Key).Value == f.Value));
            using (var form = new BrowsingForm(kind, records, multiselect, showDetails))
            {
                var ok = form.ShowDialog() == DialogResult.OK;
                ids = ok ? form.SelectedIds : new List<Guid>();
                return ok;
            }
        }
    }

    /// <summary>The records a browsing type lists and the columns it shows (element paths below a record).</summary>
    internal sealed class BrowsingKind
    {
        internal string Title;
        internal string DataObjectName;
        internal string[][] Columns;

        internal static BrowsingKind For(string browsingType)
        {
            switch (browsingType)
            {
                case "BrowsingType://Torderel.Sdd.Ui.Browsing/Clients":
                    return new BrowsingKind
                    {
                        Title = "Mandanten",
                        DataObjectName = "Mandant",
                        Columns = new[] { new[] { "Nummer", "Nummer" }, new[] { "Name", "Name" } }
                    };
                case "BrowsingType://Torderel.Sdd.Ui.Browsing/Addressee":
                    return new BrowsingKind
                    {
                        Title = "Kontakte",
                        DataObjectName = "Kontakt",
                        Columns = new[]
                        {
                            new[] { "Nachname", "Person/Nachname" }, new[] { "Vorname", "Person/Vorname" },
                            new[] { "Geburtsdatum", "Person/PersoenlicheDaten/Geburt/Datum" }
                        }
                    };
                default:
                    throw new NotSupportedException("Browsing type not supported: " + browsingType);
            }
        }
    }

    internal sealed class BrowsingForm : Form
    {
        private readonly ListView list = new ListView();
        private readonly TextBox details = new TextBox();

        internal BrowsingForm(BrowsingKind kind, IEnumerable<XElement> records, bool multiselect, bool showDetails)
        {
            Text = kind.Title;
            Size = new Size(560, 380);
            StartPosition = FormStartPosition.CenterScreen;
            list.Dock = DockStyle.Fill;
            list.View = View.Details;
            list.FullRowSelect = true;
            list.HideSelection = false;
            list.MultiSelect = multiselect;
            foreach (var column in kind.Columns)
            {
                list.Columns.Add(column[0], 160);
            }
            foreach (var record in records)
            {
                var cells = kind.Columns.Select(c => record.XPathSelectElement(c[1])).Select(e => e == null ? string.Empty : e.Value).ToArray();
                list.Items.Add(new ListViewItem(cells) { Tag = record });
            }
            list.DoubleClick += (s, e) => { if (list.SelectedItems.Count > 0) DialogResult = DialogResult.OK; };

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            var cancel = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            AcceptButton = ok;
            CancelButton = cancel;

            Controls.Add(list);
            if (showDetails)
            {
                details.Dock = DockStyle.Right;
                details.Width = 200;
                details.Multiline = true;
                details.ReadOnly = true;
                details.ScrollBars = ScrollBars.Vertical;
                list.SelectedIndexChanged += (s, e) => ShowDetailsOf(list.SelectedItems.Count > 0 ? (XElement)list.SelectedItems[0].Tag : null);
                Controls.Add(details);
            }
            Controls.Add(buttons);
        }

        internal List<Guid> SelectedIds
        {
            get { return list.SelectedItems.Cast<ListViewItem>().Select(i => MasterDataStore.Id((XElement)i.Tag)).ToList(); }
        }

        /// <summary>Lists the record's leaf values, one "Element: value" line each.</summary>
        private void ShowDetailsOf(XElement record)
        {
            details.Lines = record == null
                ? new string[0]
                : record.Descendants().Where(e => !e.HasElements).Select(e => e.Name.LocalName + ": " + e.Value).ToArray();
        }
    }
}
