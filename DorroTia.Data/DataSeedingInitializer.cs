/*
 * Seeds an Identity-backed database with a fixed set of roles, five named accounts and two course
 * categories. One static method takes the user manager, role manager and EF context and works in a
 * set order. Roles come first, because each account is put into a role right after it is created.
 * Accounts come next, each looked up by user name and skipped if found. Categories are queued on
 * the context last and written in one save.
 */
using Microsoft.AspNetCore.Identity;
using Microsoft.Extensions.Configuration;
using DorroTia.Data.Entities;
using DorroTia.Data.Enums;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace DorroTia.Data
{
    public static class DataSeedingInitializer
    {
        /// <summary>
        /// Seeds roles, default accounts and course categories. Roles, users and categories are
        /// created only when missing, and the categories are saved in the single SaveChangesAsync
        /// call at the end.
        /// </summary>
        public static async Task UserAddRolesSeedAsync(UserManager<AppUser> userManager, RoleManager<AppRole> roleManager, EvteDexAppDbContext context)
        {
            // The list holds ten role names. Each missing role is created with IsAdmin set to true
            // whatever its name, and Code and NormalizedName both copy the name as written.
            string[] roleNames = { "SuperAdmin", "Admin", "Manager", "Staff", "Leader", "Member", "Unconfirmed", "Saler", "Teacher","Student" };
            foreach (string roleName in roleNames)
            {
                //creating the roles and seeding them to the database
                var roleExist = await roleManager.RoleExistsAsync(roleName);
                // Because existence is checked per name, a rerun creates only the roles that are
                // still absent and leaves existing ones unchanged.
                if (!roleExist)
                {
                    await roleManager.CreateAsync(new AppRole()
                    {
                        Id = Guid.NewGuid(),
                        Name = roleName,
                        NormalizedName = roleName,
                        Code = roleName,
                        IsAdmin = true
                    });
                }
            }

            // Each account block follows the same pattern: look up the user name, create the user
            // with a password, and add the role only if creation succeeded. A failed creation
            // leaves that account out, and a later run will try it again because the lookup will
            // still find nothing.
            if (userManager.FindByNameAsync("SAdmin").Result == null)
            {
                AppUser admin = new AppUser()
                {
                    Id = Guid.NewGuid(),
                    UserName = "SAdmin",
                    Email = "admin@school.example",
                    FullName = "Administrator",
                    IsAdmin = true,
                    Status = Status.Active,
                    IsManager = true,
                    IsLeader = true,
                    IsStaff = true,
                    DateCreated = DateTime.Now
                };

                IdentityResult result = userManager.CreateAsync(admin, "<ADMIN_PASSWORD>").Result;

                if (result.Succeeded)
                {
                    // The role name here must match one created by the loop above, or the user is
                    // created without any role.
                    userManager.AddToRoleAsync(admin, "SuperAdmin").Wait();
                }
            }

            // This account has the same e-mail, full name and flags as "SAdmin"; only its user
            // name and role differ.
            if (userManager.FindByNameAsync("Admin").Result == null)
            {
                AppUser admin = new AppUser()
                {
                    Id = Guid.NewGuid(),
                    UserName = "Admin",
                    Email = "admin@school.example",
                    FullName = "Administrator",
                    IsAdmin = true,
                    Status = Status.Active,
                    IsManager = true,
                    IsLeader = true,
                    IsStaff = true,
                    DateCreated = DateTime.Now
                };

                IdentityResult result = userManager.CreateAsync(admin, "<ADMIN_PASSWORD>").Result;

                if (result.Succeeded)
                {
                    userManager.AddToRoleAsync(admin, "Admin").Wait();
                }
            }
            // The Member, Saler and Giaovien01 accounts are built with every admin, manager,
            // leader and staff flag set to false, and each gets its own role.
            if (userManager.FindByNameAsync("Member").Result == null)
            {
                AppUser admin = new AppUser()
                {
                    Id = Guid.NewGuid(),
                    UserName = "Member",
                    Email = "Member@school.example",
                    FullName = "Member",
                    IsAdmin = false,
                    Status = Status.Active,
                    IsManager = false,
                    IsLeader = false,
                    IsStaff = false,
                    DateCreated = DateTime.Now
                };

                IdentityResult result = userManager.CreateAsync(admin, "<DEFAULT_USER_PASSWORD>").Result;

                if (result.Succeeded)
                {
                    userManager.AddToRoleAsync(admin, "Member").Wait();
                }
            }
            if (userManager.FindByNameAsync("Saler").Result == null)
            {
                AppUser admin = new AppUser()
                {
                    Id = Guid.NewGuid(),
                    UserName = "Saler",
                    Email = "Saler@school.example",
                    FullName = "Saler",
                    IsAdmin = false,
                    Status = Status.Active,
                    IsManager = false,
                    IsLeader = false,
                    IsStaff = false,
                    DateCreated = DateTime.Now
                };

                IdentityResult result = userManager.CreateAsync(admin, "<DEFAULT_USER_PASSWORD>").Result;

                if (result.Succeeded)
                {
                    userManager.AddToRoleAsync(admin, "Saler").Wait();
                }
            }
            // Here the user name differs from the role name, so this account is placed in
            // "Teacher" rather than a role matching its name.
            if (userManager.FindByNameAsync("Giaovien01").Result == null)
            {
                AppUser admin = new AppUser()
                {
                    Id = Guid.NewGuid(),
                    UserName = "Giaovien01",
                    Email = "Giaovien01@school.example",
                    FullName = "Giaovien01",
                    IsAdmin = false,
                    Status = Status.Active,
                    IsManager = false,
                    IsLeader = false,
                    IsStaff = false,
                    DateCreated = DateTime.Now
                };

                IdentityResult result = userManager.CreateAsync(admin, "<DEFAULT_USER_PASSWORD>").Result;

                if (result.Succeeded)
                {
                    userManager.AddToRoleAsync(admin, "Teacher").Wait();
                }
            }
            // Codes come from a running counter. The first name gets code "ĐT-1" with SortOrder 1,
            // and the second gets "ĐT-2" with SortOrder 2.
            string[] names = { "Đào tạo trực tuyến", "Khoá học miễn phí" };
            int sortorder = 1;
            foreach (var item in names)
            {
                var category = new KhoahocCategory()
                {
                    Code = "ĐT-" + sortorder.ToString(),
                    Name = item,
                    SortOrder = sortorder,
                    DateCreated = DateTime.Now,
                    Status = 1
                };
                // The counter moves forward before the existence check. A category that is skipped
                // still uses up its number, so each later name keeps the code and sort order of
                // its list position.
                sortorder = sortorder + 1;
                // Only a category whose code is missing is added, so running this again adds none.
                if (!context.KhoahocCategories.Any(x => x.Code == category.Code))
                {
                    context.KhoahocCategories.Add(category);
                }
            }
            // When both codes already exist, no category has been added, so this save writes no
            // new categories.
            await context.SaveChangesAsync();

        }
    }
}
