/*
 * An empty model class with no members, in the sidebar models namespace.
 */
namespace DorroTia.Work.Models.Sidebar
{
    public class SidebarModel
    {
    }
}
