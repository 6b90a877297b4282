/*
 * Entity Framework context that names its connection string in configuration and exposes one set
 * per table that the pages read and write.
 */
namespace Logistics_application
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class gr682_ggi3Entities1 : DbContext
    {
        public gr682_ggi3Entities1()
            : base("name=gr682_ggi3Entities1")
        {
        }
    
        /// <summary>
        /// Throwing stops Code First from building the model, so the context relies on the model
        /// metadata named by its connection string.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<Addressee> Addressee { get; set; }
        public virtual DbSet<Car> Car { get; set; }
        public virtual DbSet<Driver> Driver { get; set; }
        public virtual DbSet<Operator> Operator { get; set; }
        public virtual DbSet<Order> Order { get; set; }
        public virtual DbSet<Route> Route { get; set; }
        public virtual DbSet<Sender> Sender { get; set; }
    }
}
