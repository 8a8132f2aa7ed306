/*
 * Declares the async contract for Kythi reporting. Two methods return KythiReportViewModel lists,
 * one keyed by a user Guid and one by a request, and two operations return only an int.
 */
using DorroTia.Application.Kythi.Dtos;
using DorroTia.Utilities.Dtos;
using DorroTia.ViewModels.Kythi;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DorroTia.Application.Kythi
{
    public interface IKythiService
    {
        Task<List<KythiReportViewModel>> KetquathiHocvien(Guid userId);
        Task<int> AutoChamdiem();
        Task<int> CheckHetgiothi();
        Task<List<KythiReportViewModel>> GetAll(GetReportKythiRequest request);
        /// <summary>
        /// Takes the same GetReportKythiRequest as GetAll, plus page and pageSize, and returns a
        /// PagedResult instead of the full list.
        /// </summary>
        Task<PagedResult<KythiReportViewModel>> GetAllPaging(GetReportKythiRequest request, int page, int pageSize);
    }
}
