/*
 * Counts, lists, deletes and decrements run counters on TaskWorkers rows through the EF Core
 * context. Counting and listing include only rows whose Status flag is true.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using DorroTia.Data;
using DorroTia.Data.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DorroTia.Application.TaskWorker
{
    public class TaskWorkerService : ITaskWorkerService
    {
        private readonly EvteDexAppDbContext _context;

        public TaskWorkerService(EvteDexAppDbContext context)
        {
            _context = context;
        }

        public int TaskWorkerCount()
        {
            return _context.TaskWorkers.Where(x => x.Status).Count();
        }
        public async Task<List<Data.Entities.TaskWorker>> GetAll()
        {
            // Active workers come oldest first.
            return await _context.TaskWorkers.Where(x => x.Status).OrderBy(x => x.DateCreated).ToListAsync();
        }

        public async Task<int> Delete(Guid Id)
        {
            var item = await _context.TaskWorkers.FindAsync(Id);

            _context.TaskWorkers.Remove(item);

          return  await _context.SaveChangesAsync();

           
        }

        public async Task SetCountRunTask(Guid Id)
        {
            var item = await _context.TaskWorkers.FindAsync(Id);
            int sl = item.CountRunTask;
            // CountRunTask drops by one but not below zero: 2 becomes 1, 0 stays 0, and the save
            // runs either way.
            if(sl>0)
            {
                item.CountRunTask = sl - 1;
            }

            await _context.SaveChangesAsync();


        }
    }
}
