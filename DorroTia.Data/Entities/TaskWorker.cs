/*
 * EF Core entity describing a task with a Guid key, a name, a group, a URL and a CountRunTask
 * counter. Name and GroupAlias are capped at 250 characters, while Description, Note and Url have
 * no length limit.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DorroTia.Data.Entities
{
    public class TaskWorker
    {
        [Key]
        public Guid Id { get; set; }
        [StringLength(250)]
        public string Name { get; set; }
        [StringLength(250)]
        public string GroupAlias { get; set; }
        public string Description { get; set; }
        public DateTime DateCreated { get; set; }
        public bool Status { get; set; }
        public int CountRunTask { get; set; }
        [StringLength(150)]
        public string CreatedBy { get; set; }
        public string Note { get; set; }
        public string Url { get; set; }
    }
}
