/*
 * Flattens a Cauhoi row into plain properties, with the entity itself and a list of DapAn entities
 * alongside for views that need both.
 */
using DorroTia.Data.Entities;
using System.Collections.Generic;

namespace DorroTia.ViewModels.CauhoiModel
{
    public class CauhoiModel
    {
        public int Id { set; get; }
        public string Code { set; get; }
        public string Noidung { set; get; }
        public string Dapan1 { set; get; }
        public string Dapan2 { set; get; }
        public string Dapan3 { set; get; }
        public string Dapan4 { set; get; }

        public int LoaiCauhoi { set; get; }
        public bool TronDapan { set; get; }
        public int? Level { set; get; }
        public string CreatedBy { set; get; }
        /// <summary>
        /// System is not imported in this file, so DateTime is written with its global-qualified
        /// name.
        /// </summary>
        public global::System.DateTime DateCreated { set; get; }
        public string Image { set; get; }
        public int Status { set; get; }
        public int NgahangcauhoiId { set; get; }
        public string DapanDung { set; get; }
        public bool Dapan1Dung { set; get; }
        public bool Dapan2Dung { set; get; }
        public bool Dapan3Dung { set; get; }
        public bool Dapan4Dung { set; get; }
        /// <summary>
        /// The type is qualified because inside DorroTia.ViewModels a bare Cauhoi names the
        /// DorroTia.ViewModels.Cauhoi namespace, not the entity.
        /// </summary>
        public Data.Entities.Cauhoi Cauhoi { get; set; }
        public List<DapAn> DapAns { get; set; }
    }
}
