/*
 * Holds one customs office record as an id and description pair.
 */
namespace Caratula
{
    public class Aduana
    {
        
        public string id { 
            get; 
            set; 
        }

        public string descripcion { 
            get; 
            set; 
        }
    }
}
