/*
 * Uses xUnit to check that the user–permission join records can be read back from either side, and
 * that ParentID values arrange permissions into a root with children.
 */
namespace Permission_MVC.Models.Tests
{
    using System.Linq;
    using Xunit;

    public class ModelTests
    {
        /// <summary>
        /// Adds the same join record to both collections so each side can navigate to the other;
        /// IDs are left at defaults, so only object references connect them.
        /// </summary>
        static void Link(User user, Permission permission)
        {
            var link = new Users_Permissions { User = user, Permission = permission };
            user.Users_Permissions.Add(link);
            permission.Users_Permissions.Add(link);
        }

        [Fact]
        public void UserReadsBackGrantedPermissions()
        {
            var user = new User();
            Link(user, new Permission { PermissionTitle = "Read" });
            Link(user, new Permission { PermissionTitle = "Write" });
            // OrderBy makes the comparison independent of the collection's iteration order.
            Assert.Equal(new[] { "Read", "Write" }, user.Users_Permissions.Select(l => l.Permission.PermissionTitle).OrderBy(t => t));
        }

        [Fact]
        public void PermissionReadsBackItsHolders()
        {
            var permission = new Permission();
            Link(new User { UserName = "ann" }, permission);
            Link(new User { UserName = "bob" }, permission);
            Assert.Equal(new[] { "ann", "bob" }, permission.Users_Permissions.Select(l => l.User.UserName).OrderBy(n => n));
        }

        [Fact]
        public void PermissionsFormATreeByParentID()
        {
            var all = new[] { new Permission { PermissionID = 1 },
                new Permission { PermissionID = 2, ParentID = 1 }, new Permission { PermissionID = 3, ParentID = 1 } };
            // A null ParentID marks a root; children of 1 are found by matching ParentID.
            Assert.Equal(new[] { 1 }, all.Where(p => p.ParentID == null).Select(p => p.PermissionID));
            Assert.Equal(new[] { 2, 3 }, all.Where(p => p.ParentID == 1).Select(p => p.PermissionID));
        }
    }
}
