/*
 * Holds a NroFactura and a Fecha, both as plain settable strings.
 */
namespace Caratula
{
    public class Factura
    {
        public string NroFactura {get; set;}
        public string Fecha { get; set; }        
    }
}
