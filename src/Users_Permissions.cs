/*
 * Join row that pairs one User with one Permission by their IDs, with UP_ID identifying the row
 * itself.
 */
namespace Permission_MVC.Models
{
    public class Users_Permissions
    {
        public int UP_ID { get; set; }
        public int UserID { get; set; }
        public int PermissionID { get; set; }
    
        public virtual Permission Permission { get; set; }
        public virtual User User { get; set; }
    }
}
