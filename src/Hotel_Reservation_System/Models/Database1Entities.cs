/*
 * EF Core context exposing the hotel, user, booking, room-type and mail tables, and connecting to
 * PostgreSQL through the configured connection string.
 */
using System.Configuration;
using Microsoft.EntityFrameworkCore;

namespace Hotel_Reservation_System.Models
{
    public class Database1Entities : DbContext
    {
        public DbSet<hotel> hotels { get; set; }
        public DbSet<User> Users { get; set; }
        public DbSet<User_booking> User_booking { get; set; }
        public DbSet<Room_Type> Room_Type { get; set; }
        public DbSet<Mail> Mails { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder options)
        {
            // If the "Database1Entities" entry is absent, the indexer returns null and this line
            // throws.
            options.UseNpgsql(ConfigurationManager.ConnectionStrings["Database1Entities"].ConnectionString);
        }
    }
}
