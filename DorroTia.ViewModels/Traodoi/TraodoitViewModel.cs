/*
 * Holds one Traodoi entry with its Khoahoc and Monhoc ids, the UserName, a like count and a single
 * TraloiTraodoi entity.
 */
using DorroTia.Data.Entities;
using System;

namespace DorroTia.ViewModels.Traodoi
{
    public class TraodoitViewModel
    {
        public Guid Id { get; set; }
        public int KhoahocId { get; set; }
        public int MonhocId { get; set; }
        public string UserName { get; set; }
        public string Noidung { get; set; }
        public int Status { get; set; }
        public DateTime DateCreated { get; set; }
        public int LikeCount { get; set; }
        public TraloiTraodoi Traloi { get; set; }
    }
}
