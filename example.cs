/*
 * Builds a two-node permission tree, grants both to one user through join records, and prints each
 * grant with its parent's title.
 */
#:project src/Permission_MVC.csproj
using Permission_MVC.Models;

var admin = new Permission { PermissionID = 1, PermissionTitle = "Admin" };
var users = new Permission { PermissionID = 2, PermissionTitle = "Users", ParentID = admin.PermissionID };
var all = new[] { admin, users };
var ann = new User { UserID = 1, UserName = "ann" };
foreach (var p in all)
    ann.Users_Permissions.Add(new Users_Permissions { User = ann, Permission = p, UserID = ann.UserID, PermissionID = p.PermissionID });

foreach (var link in ann.Users_Permissions)
{
    // For admin, ParentID is unset so nothing matches and "none" prints; users resolves to admin.
    var parent = all.FirstOrDefault(p => p.PermissionID == link.Permission.ParentID);
    Console.WriteLine($"{ann.UserName}: {link.Permission.PermissionTitle} (parent: {parent?.PermissionTitle ?? "none"})");
}
