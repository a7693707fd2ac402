/*
 * Holds a user's login name and password, and reaches granted permissions through
 * Users_Permissions link rows.
 */
namespace Permission_MVC.Models
{
    using System.Collections.Generic;
    
    public class User
    {
        public int UserID { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    
        public virtual ICollection<Users_Permissions> Users_Permissions { get; set; }
        
        public User()
        {
            // Starts empty, so new users never expose a null collection.
            this.Users_Permissions = new HashSet<Users_Permissions>();
        }
    }
}
