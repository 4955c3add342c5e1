// Stands in for Microsoft.AspNet.Identity.EntityFramework, which NuGet does not serve here:
// the user type and the identity context that Models/IdentityModels.cs derives from, handing on to Entity Framework 6.
using System.Data.Entity;

namespace Microsoft.AspNet.Identity.EntityFramework
{
    public class IdentityUser
    {
    }

    public class IdentityDbContext<TUser> : DbContext where TUser : IdentityUser
    {
        public IdentityDbContext(string nameOrConnectionString)
            : base(nameOrConnectionString)
        {
        }
    }
}
