/*
 * Declares one synchronous paged query over SystemLog entities, filtered by keyword and an
 * optional year.
 */
using DorroTia.Data.Entities;
using DorroTia.Utilities.Dtos;

namespace DorroTia.Application.System
{
    public interface ISystemLogPublicService
    {
        PagedResult<SystemLog> GetAllPaging(string keyword, int? year, int page, int pageSize);
    }
}
