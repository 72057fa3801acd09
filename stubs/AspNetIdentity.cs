// Stand-in for Microsoft.AspNet.Identity(.EntityFramework), which NuGet does not serve here:
// only the members Models/IdentityModels.cs uses. The site signs users in through its own tables.
namespace Microsoft.AspNet.Identity { }

namespace Microsoft.AspNet.Identity.EntityFramework
{
    public class IdentityUser { }

    public class IdentityDbContext<TUser> where TUser : IdentityUser
    {
        public IdentityDbContext(string nameOrConnectionString) { }
    }
}
