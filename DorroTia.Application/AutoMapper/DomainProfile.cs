/*
 * Registers AutoMapper maps from the News and Vanban entities to their view models, matching
 * members by convention.
 */
using AutoMapper;
using DorroTia.Data.Entities;
using DorroTia.ViewModels.News;
using DorroTia.ViewModels.Vanban;

namespace DorroTia.Application.AutoMapper
{
    public class DomainProfile:Profile
    {
        public DomainProfile()
        {
            CreateMap<Data.Entities.News, NewsViewModel>();
            CreateMap<Vanban, VanbanViewModel>();
        }
    }
}
