using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;
using ReporteCaratulaZaltano.Properties;

namespace ReporteCaratulaZaltano.Properties
{
    /// <summary>
    /// Una clase de recurso fuertemente tipada, para buscar cadenas traducidas, etc.
    /// </summary>
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [DebuggerNonUserCode]
    [CompilerGenerated]
    internal class Resources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        /// <summary>
        /// Devuelve la instancia de ResourceManager almacenada en caché usada por esta clase.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    ResourceManager resourceManager = new ResourceManager("ReporteCaratulaZaltano.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = resourceManager;
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Reemplaza la propiedad CurrentUICulture del subproceso actual para todas las búsquedas de recursos mediante esta clase de recurso fuertemente tipada.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static Bitmap Black_Plus
        {
            get
            {
                object obj = ResourceManager.GetObject("Black_Plus", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap Configuracion
        {
            get
            {
                object obj = ResourceManager.GetObject("Configuracion", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap eraser
        {
            get
            {
                object obj = ResourceManager.GetObject("eraser", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap guardar_opcion_de_archivo_chico
        {
            get
            {
                object obj = ResourceManager.GetObject("guardar-opcion-de-archivo_chico", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap Imprimir
        {
            get
            {
                object obj = ResourceManager.GetObject("Imprimir", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap plus__1_
        {
            get
            {
                object obj = ResourceManager.GetObject("plus (1)", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap remove_delete_exit_close_1545
        {
            get
            {
                object obj = ResourceManager.GetObject("remove_delete_exit_close_1545", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap save_accept
        {
            get
            {
                object obj = ResourceManager.GetObject("save_accept", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap settings_512
        {
            get
            {
                object obj = ResourceManager.GetObject("settings-512", resourceCulture);
                return (Bitmap)obj;
            }
        }
    }
}
