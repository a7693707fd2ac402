/*
 * Holds one permission, which can nest under another through ParentID, and reaches its users
 * through Users_Permissions link rows.
 */
namespace Permission_MVC.Models
{
    using System;
    using System.Collections.Generic;
    
    public class Permission
    {
        public int PermissionID { get; set; }
        public string PermissionTitle { get; set; }
        public Nullable<int> ParentID { get; set; }
    
        public virtual ICollection<Users_Permissions> Users_Permissions { get; set; }
        
        public Permission()
        {
            // Starts empty, so links can be added without a null check.
            this.Users_Permissions = new HashSet<Users_Permissions>();
        }
    }
}
