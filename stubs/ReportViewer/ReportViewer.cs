// Stand-in for Microsoft's ReportViewer for WinForms (Microsoft.Reporting.WinForms), which no
// registry here serves; a renderer is not rebuilt. Only the members the program calls: it reads
// the RDLC embedded in the assembly that set ReportEmbeddedResource, checks parameter names
// against the ones it declares, and shows its text boxes, in order, as plain text with each
// =Parameters!X.Value replaced by the value set. Printing writes that text into the printer
// stand-in's folder (CARPETA_IMPRESORA, or ~/Impresora).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class ReportParameter
    {
        public ReportParameter()
        {
            Values = new StringCollection();
        }

        public string Name { get; set; }
        public StringCollection Values { get; private set; }
    }

    public class LocalReport
    {
        private static readonly Regex Parametro = new Regex(@"^=Parameters!(\w+)\.Value$");
        private readonly Dictionary<string, string> valores = new Dictionary<string, string>();
        private string recurso;
        private Assembly ensamblado;

        public bool EnableExternalImages { get; set; }

        public string ReportEmbeddedResource
        {
            get { return recurso; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                recurso = value;
                ensamblado = Assembly.GetCallingAssembly();
            }
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            var declarados = Definicion().Descendants().Where(x => x.Name.LocalName == "ReportParameter")
                .Select(x => (string)x.Attribute("Name")).ToList();
            foreach (var p in parameters)
            {
                if (!declarados.Contains(p.Name))
                    throw new ArgumentException("El parámetro '" + p.Name + "' no está declarado en el informe.");
                valores[p.Name] = p.Values.Count > 0 ? p.Values[0] : null;
            }
        }

        public byte[] Render(string format)
        {
            return Encoding.UTF8.GetBytes(format + "\n" + Texto());
        }

        /// <summary>
        /// Los cuadros de texto del informe en orden (y las imágenes externas si se permiten).
        /// </summary>
        internal string Texto()
        {
            var texto = new StringBuilder();
            foreach (var item in Definicion().Descendants().Where(x => x.Name.LocalName == "Textbox" || x.Name.LocalName == "Image"))
            {
                if (item.Name.LocalName == "Image" && !EnableExternalImages)
                    continue;
                var partes = item.Descendants().Where(x => x.Name.LocalName == "Value" && !x.HasElements)
                    .Select(x => Evaluar(x.Value));
                texto.AppendLine(string.Concat(partes));
            }
            return texto.ToString();
        }

        private string Evaluar(string valor)
        {
            var m = Parametro.Match(valor);
            if (!m.Success)
                return valor;
            string v;
            return valores.TryGetValue(m.Groups[1].Value, out v) ? v : "";
        }

        private XDocument Definicion()
        {
            using (var rdlc = ensamblado.GetManifestResourceStream(recurso))
            {
                if (rdlc == null)
                    throw new InvalidOperationException("No se encontró el informe " + recurso);
                return XDocument.Load(rdlc);
            }
        }
    }

    public class ReportViewer : UserControl
    {
        private readonly TextBox vista;

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            vista = new TextBox { Multiline = true, ReadOnly = true, TabStop = false, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical };
            Controls.Add(vista);
        }

        public LocalReport LocalReport { get; private set; }

        public void RefreshReport()
        {
            vista.Text = LocalReport.Texto();
        }

        public DialogResult PrintDialog()
        {
            var impresora = Environment.GetEnvironmentVariable("CARPETA_IMPRESORA")
                ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Impresora");
            Directory.CreateDirectory(impresora);
            File.WriteAllText(Path.Combine(impresora, "Caratula_" + DateTime.Now.Ticks + ".txt"), LocalReport.Texto());
            return DialogResult.OK;
        }
    }
}
