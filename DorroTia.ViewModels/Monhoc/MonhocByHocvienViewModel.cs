/*
 * Pairs a user Guid with a MonhocId and a creation time; KhoahocId may be null.
 */
using System;

namespace DorroTia.ViewModels.Monhoc
{
    public class MonhocByHocvienViewModel
    {
        public Guid UserId { get; set; }
        public int? KhoahocId { get; set; }
        public int MonhocId { get; set; }
        public DateTime DateCreated { get; set; }
    }
}
