/*
 * EF Core context declaring no entity sets; options pass straight to DbContext.
 */
using Microsoft.EntityFrameworkCore;

namespace Webs.Data
{
    public class ApplicationDbContext : DbContext
    {
        public ApplicationDbContext(DbContextOptions<ApplicationDbContext> options) : base(options)
        {
        }
    }
}
