/*
 * Links a FunctionId to a user Guid; neither column has a foreign key or a uniqueness check.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DorroTia.Data.Entities
{
    public class FunctionsForUser
    {
        [Key]
        public int Id { get; set; }
        public int FunctionId { get; set; }
        public Guid UserId { get; set; }
    }
}
