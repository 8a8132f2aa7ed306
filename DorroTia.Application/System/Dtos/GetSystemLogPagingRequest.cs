/*
 * Adds Name, Controller and Action filters to the paging fields from PagingRequestBase.
 */
using DorroTia.Utilities.Dtos;
using System;

namespace DorroTia.Application.System.Dtos
{
    public class GetSystemLogPagingRequest: PagingRequestBase
    {
      public string Name { set; get; }

      public string Controller { set; get; }

      public string Action { set; get; }

    }
}
