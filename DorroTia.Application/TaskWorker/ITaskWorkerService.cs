/*
 * Declares operations on TaskWorker entities: an async delete by Guid, an async full listing and a
 * synchronous count.
 */
using DorroTia.Data.Entities;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DorroTia.Application.TaskWorker
{
    public interface ITaskWorkerService
    {
        Task<int> Delete(Guid Id);

        /// <summary>
        /// The type is qualified as Data.Entities.TaskWorker because the enclosing namespace is
        /// also named TaskWorker.
        /// </summary>
        Task<List<Data.Entities.TaskWorker>> GetAll();

        int TaskWorkerCount();
    }
}
