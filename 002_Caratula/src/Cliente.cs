/*
 * Carries one client record's fields as plain strings, as copied by ClienteDA from the clientes
 * table. No conversion or validation happens here, so fields such as FInitActiv or eximganvalor
 * keep the text form the reader produced.
 */
namespace Caratula
{
    public class Cliente 
    {
   
        /// <summary>
        /// Set from the row's Cuit column. It stays null when GetCliente finds no row, which is how
        /// an empty lookup result can be recognized.
        /// </summary>
        public string Cuit
        {
            get;
            set;
        }
        public string Nombre
        {
            get;
            set;
        }
        public string Domicilio
        {
            get;
            set;
        }
        public string email
        {
            get;
            set;
        }
        public string Telefonos
        {
            get;
            set;
        }
        public string FInitActiv
        {
            get;
            set;
        }
        public string cvdi
        {
            get;
            set;
        }
        public string condiva
        {
            get;
            set;
        }
        public string eximgan
        {
            get;
            set;
        }
        public string eximganvalor
        {
            get;
            set;
        }
        public string ivaareduccion
        {
            get;
            set;
        }
        public string ivaareduccionvalor
        {
            get;
            set;
        }
        /// <summary>
        /// Contacto, eximganvalortemp and ivaareduccionvalortemp are not filled by
        /// ClienteDA.GetCliente. They stay null after a load unless other code sets them.
        /// </summary>
        public string Contacto
        {
            get;
            set;
        }
        public string eximganvalortemp
        {
            get;
            set;
        }
        public string ivaareduccionvalortemp
        {
            get;
            set;
        }
        public string codpost
        {
            get;
            set;
        }
        public string condivafact
        {
            get;
            set;
        }
        public string INGBRU
        {
            get;
            set;
        }
        public string localidad
        {
            get;
            set;
        }
        public string regalias
        {
            get;
            set;
        }
        public string ExcepLAPIAEC
        {
            get;
            set;
        }
        public string CIB
        {
            get;
            set;
        }
        public string CML
        {
            get;
            set;
        }
        public string NIN
        {
            get;
            set;
        }
        public string HONORARIO
        {
            get;
            set;
        }
        public string ivaexento
        {
            get;
            set;
        }
        public string ajxvinc_4102
        {
            get;
            set;
        }
        public string idCITT
        {
            get;
            set;
        }
        public string LUGARDEPMERC
        {
            get;
            set;
        }
    }
}
