/*
 * Declares async create, edit, delete and lookup of Monhoc entities by id, Khoahoc id or user
 * name.
 */
using DorroTia.Data.Entities;
using DorroTia.ViewModels.Monhoc;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DorroTia.Application.MonhocApp
{
    public interface IMonhocService
    {
        Task<int> Create(Monhoc mh);

        Task<int> Delete(int id);

        Task<int> Edit(Monhoc model);

        Task<List<Monhoc>> GetAll();

        Task<Monhoc> GetbyId(int id);

        Task<List<Monhoc>> GetbyIdKhoahoc(int idKhoahoc);

        Task<List<Monhoc>> GetbyUsername(string userName);

        /// <summary>
        /// The only member here that takes a view model, MonhocByHocvienViewModel, instead of the
        /// Monhoc entity.
        /// </summary>
        Task<int> MonhocViewByHocvien(MonhocByHocvienViewModel vm);
    }
}
