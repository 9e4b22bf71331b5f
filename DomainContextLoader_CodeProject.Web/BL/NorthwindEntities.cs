/*
 * An EF Core context over the SQLite file Northwind.db, with one DbSet per entity class.
 * OnConfiguring sets the connection itself, so the context can be made with no arguments, as
 * Program.Start does before opening the host. OnModelCreating adds the two keys that convention
 * cannot find and the seed rows. EnsureCreated applies this model only when it creates the
 * database and leaves an existing file as it is, so changing the seed later does not reach a
 * database that already exists.
 */
using System;
using System.IO;
using Microsoft.EntityFrameworkCore;

namespace DomainContextLoader.BL
{
    /// <summary>
    /// The Northwind data in the SQLite file Northwind.db beside the program. Its schema and its
    /// sample rows come from this model, so EnsureCreated makes and seeds a new database.
    /// </summary>
    public class NorthwindEntities : DbContext
    {
        /// <summary>
        /// No table names are configured, so each table takes the name of its DbSet property, for
        /// example Order_Details.
        /// </summary>
        public DbSet<Category> Categories { get; set; }
        public DbSet<Customer> Customers { get; set; }
        public DbSet<CustomerDemographic> CustomerDemographics { get; set; }
        public DbSet<Employee> Employees { get; set; }
        public DbSet<Order> Orders { get; set; }
        public DbSet<Order_Detail> Order_Details { get; set; }
        public DbSet<Product> Products { get; set; }
        public DbSet<Region> Regions { get; set; }
        public DbSet<Shipper> Shippers { get; set; }
        public DbSet<Supplier> Suppliers { get; set; }
        public DbSet<Territory> Territories { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // AppContext.BaseDirectory is the running program's folder rather than the working
            // directory, so the same file is used however the program is started.
            optionsBuilder.UseSqlite("Data Source=" + Path.Combine(AppContext.BaseDirectory, "Northwind.db"));
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Without this, EF Core finds no key for CustomerDemographic and rejects the model
            // when it is built.
            modelBuilder.Entity<CustomerDemographic>().HasKey(d => d.CustomerTypeID);
            // A composite key made of both IDs; neither alone is unique, because one order has
            // several detail rows.
            modelBuilder.Entity<Order_Detail>().HasKey(d => new { d.OrderID, d.ProductID });

            // HasData needs every key value written out, even for integer keys that would
            // otherwise be generated; here the categories take IDs 1 to 3.
            modelBuilder.Entity<Category>().HasData(
                new Category { CategoryID = 1, CategoryName = "Beverages", Description = "Soft drinks, coffees, teas, beers, and ales" },
                new Category { CategoryID = 2, CategoryName = "Condiments", Description = "Sweet and savory sauces, relishes, spreads, and seasonings" },
                new Category { CategoryID = 3, CategoryName = "Confections", Description = "Desserts, candies, and sweet breads" });
            modelBuilder.Entity<Customer>().HasData(
                new Customer { CustomerID = "ALFKI", CompanyName = "Alfreds Futterkiste", ContactName = "Maria Anders", City = "Berlin", Country = "Germany" },
                new Customer { CustomerID = "ANATR", CompanyName = "Ana Trujillo Emparedados y helados", ContactName = "Ana Trujillo", City = "México D.F.", Country = "Mexico" },
                new Customer { CustomerID = "ANTON", CompanyName = "Antonio Moreno Taquería", ContactName = "Antonio Moreno", City = "México D.F.", Country = "Mexico" });
            modelBuilder.Entity<CustomerDemographic>().HasData(
                new CustomerDemographic { CustomerTypeID = "RETAIL", CustomerDesc = "Retail customers" },
                new CustomerDemographic { CustomerTypeID = "WHOLESALE", CustomerDesc = "Wholesale customers" });
            // Employees 1 and 3 have ReportsTo = 2, and employee 2 leaves it null.
            modelBuilder.Entity<Employee>().HasData(
                new Employee { EmployeeID = 1, LastName = "Davolio", FirstName = "Nancy", Title = "Sales Representative", ReportsTo = 2 },
                new Employee { EmployeeID = 2, LastName = "Fuller", FirstName = "Andrew", Title = "Vice President, Sales" },
                new Employee { EmployeeID = 3, LastName = "Leverling", FirstName = "Janet", Title = "Sales Representative", ReportsTo = 2 });
            // Order IDs start at 10248; CustomerID and EmployeeID are stored as plain values
            // because no relationship is configured.
            modelBuilder.Entity<Order>().HasData(
                new Order { OrderID = 10248, CustomerID = "VINET", EmployeeID = 5, OrderDate = new DateTime(1996, 7, 4), ShipVia = 3, Freight = 32.38m },
                new Order { OrderID = 10249, CustomerID = "TOMSP", EmployeeID = 6, OrderDate = new DateTime(1996, 7, 5), ShipVia = 1, Freight = 11.61m },
                new Order { OrderID = 10250, CustomerID = "HANAR", EmployeeID = 4, OrderDate = new DateTime(1996, 7, 8), ShipVia = 2, Freight = 65.83m });
            // All three rows belong to order 10248, which the composite key allows because their
            // ProductIDs differ; Discount is left at its default of 0.
            modelBuilder.Entity<Order_Detail>().HasData(
                new Order_Detail { OrderID = 10248, ProductID = 11, UnitPrice = 14m, Quantity = 12 },
                new Order_Detail { OrderID = 10248, ProductID = 42, UnitPrice = 9.8m, Quantity = 10 },
                new Order_Detail { OrderID = 10248, ProductID = 72, UnitPrice = 34.8m, Quantity = 5 });
            // Discontinued is left false for all three. The client test expects Chai to be the
            // first product it loads.
            modelBuilder.Entity<Product>().HasData(
                new Product { ProductID = 1, ProductName = "Chai", SupplierID = 1, CategoryID = 1, UnitPrice = 18m },
                new Product { ProductID = 2, ProductName = "Chang", SupplierID = 1, CategoryID = 1, UnitPrice = 19m },
                new Product { ProductID = 3, ProductName = "Aniseed Syrup", SupplierID = 1, CategoryID = 2, UnitPrice = 10m });
            modelBuilder.Entity<Region>().HasData(
                new Region { RegionID = 1, RegionDescription = "Eastern" },
                new Region { RegionID = 2, RegionDescription = "Western" },
                new Region { RegionID = 3, RegionDescription = "Northern" });
            modelBuilder.Entity<Shipper>().HasData(
                new Shipper { ShipperID = 1, CompanyName = "Speedy Express", Phone = "(503) 555-9831" },
                new Shipper { ShipperID = 2, CompanyName = "United Package", Phone = "(503) 555-3199" },
                new Shipper { ShipperID = 3, CompanyName = "Federal Shipping", Phone = "(503) 555-9931" });
            modelBuilder.Entity<Supplier>().HasData(
                new Supplier { SupplierID = 1, CompanyName = "Exotic Liquids", Country = "UK" },
                new Supplier { SupplierID = 2, CompanyName = "New Orleans Cajun Delights", Country = "USA" },
                new Supplier { SupplierID = 3, CompanyName = "Grandma Kelly's Homestead", Country = "USA" });
            // All three territories point to region 1, Eastern.
            modelBuilder.Entity<Territory>().HasData(
                new Territory { TerritoryID = "01581", TerritoryDescription = "Westboro", RegionID = 1 },
                new Territory { TerritoryID = "01730", TerritoryDescription = "Bedford", RegionID = 1 },
                new Territory { TerritoryID = "01833", TerritoryDescription = "Georgetown", RegionID = 1 });
        }
    }
}
