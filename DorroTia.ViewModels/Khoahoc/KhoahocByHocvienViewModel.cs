/*
 * Joins a user Guid to one Khoahoc and copies its Name, SeoAlias and Description for display.
 */
using System;

namespace DorroTia.ViewModels.Khoahoc
{
    public class KhoahocByHocvienViewModel
    {
        public Guid UserId { get; set; }
        public int KhoahocId { get; set; }
        public string Name { get; set; }
        public string SeoAlias { get; set; }
        public string Description { get; set; }
    }
}
