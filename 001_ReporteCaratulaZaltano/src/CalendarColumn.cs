/*
 * Declares an empty internal class whose only constructor does nothing.
 */
using System.Windows.Forms;

namespace ReporteCaratulaZaltano
{
    class CalendarColumn
    {
        public CalendarColumn()
        {
        }
    }
}
