/*
 * Pairs a user Guid with a BaihocId and a creation time; KhoahocId and MonhocId may be null.
 */
using System;

namespace DorroTia.ViewModels.Baihoc
{
    public class BaihocByHocvienViewModel
    {
        public Guid UserId { get; set; }
        public int? KhoahocId { get; set; }
        public int? MonhocId { get; set; }
        public int BaihocId { get; set; }
        public DateTime DateCreated { get; set; }
    }
}
