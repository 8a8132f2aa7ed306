/*
 * Bundles one KyThi with its list of Cauhoi entities and a Username.
 */
using DorroTia.Data.Entities;
using System.Collections.Generic;

namespace DorroTia.ViewModels.Kythi
{
    public class KythiModel
    {
        public KyThi Kythi { get; set; }
        public List<Data.Entities.Cauhoi> Cauhois { get; set; }
        public string Username { get; set; }
    }
}
