/*
 * Carries one system log entry: a name, the controller and action it concerns, its content, who
 * created it and when.
 */
using System;

namespace DorroTia.ViewModels.System
{
    public class SystemLogViewModel
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Controller { get; set; }
        public string Action { get; set; }
        public string Content { get; set; }
        public string CreatedBy { get; set; }
        public DateTime DateCreated { get; set; }
    }
}
