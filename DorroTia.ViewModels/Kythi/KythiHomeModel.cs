/*
 * Carries a list of KyThi entities for a home view, together with a Sort string, a Username and
 * three totals.
 */
using DorroTia.Data.Entities;
using System.Collections.Generic;

namespace DorroTia.ViewModels.Kythi
{
    public class KythiHomeModel
    {
        public List<KyThi> Kythi { get; set; }
        public string Sort { get; set; }

        public int TongsoKythi { get; set; }
        public int TongsoHoanthanhKythi { get; set; }
        public int TongsoChuahoanthanhKythi { get; set; }
        public string Username { get; set; }
    }
}
