/*
 * Defines an attribute class with no members, which works only as a marker.
 */
using System;

namespace ReporteCaratulaZaltano
{
    public class Pasaje : System.Attribute
    {
        public Pasaje()
        {
        }
    }
}
