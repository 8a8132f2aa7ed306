/*
 * Holds the shared create, read, update and delete requirements. The Name string of each is what
 * the resource handler passes to the role service as the operation being checked.
 */
using Microsoft.AspNetCore.Authorization.Infrastructure;

namespace DorroTia.Authorization
{
    public static class Operations
    {
        public static OperationAuthorizationRequirement Create =
          new OperationAuthorizationRequirement { Name = "Create" };
        public static OperationAuthorizationRequirement Read =
          new OperationAuthorizationRequirement { Name = "Read" };
        public static OperationAuthorizationRequirement Update =
          new OperationAuthorizationRequirement { Name = "Update" };
        public static OperationAuthorizationRequirement Delete =
          new OperationAuthorizationRequirement { Name = "Delete" };
    }
}
