/*
 * Eleven property-only row types that NorthwindEntities exposes as DbSets and fills with seed
 * rows. They have no navigation properties and no relationship is configured for them, so rows are
 * linked only by equal ID values (for example, Product.CategoryID to Category.CategoryID) and no
 * foreign-key constraint is created between their tables.
 */
using System;

namespace DomainContextLoader.BL
{
    // The Northwind tables as plain classes: each with its key, its name column and its foreign keys.

    public class Category
    {
        public int CategoryID { get; set; }
        public string CategoryName { get; set; }
        public string Description { get; set; }
    }

    public class Customer
    {
        /// <summary>
        /// A string key that EF Core finds by its name, so seed rows give codes such as ALFKI
        /// rather than generated numbers.
        /// </summary>
        public string CustomerID { get; set; }
        public string CompanyName { get; set; }
        public string ContactName { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
    }

    public class CustomerDemographic
    {
        /// <summary>
        /// This name does not fit EF Core's key convention (ID or the type name plus ID), so
        /// NorthwindEntities declares it as the key explicitly.
        /// </summary>
        public string CustomerTypeID { get; set; }
        public string CustomerDesc { get; set; }
    }

    public class Employee
    {
        public int EmployeeID { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// Holds another Employee's EmployeeID and is null at the top of the chain, as for employee
        /// 2 in the seed.
        /// </summary>
        public int? ReportsTo { get; set; }
    }

    public class Order
    {
        public int OrderID { get; set; }
        public string CustomerID { get; set; }
        public int? EmployeeID { get; set; }
        public DateTime? OrderDate { get; set; }
        public int? ShipVia { get; set; }
        public decimal? Freight { get; set; }
    }

    /// <summary>
    /// Has no single key property; NorthwindEntities keys it on OrderID and ProductID together, so
    /// a product appears at most once per order.
    /// </summary>
    public class Order_Detail
    {
        public int OrderID { get; set; }
        public int ProductID { get; set; }
        public decimal UnitPrice { get; set; }
        public short Quantity { get; set; }
        public float Discount { get; set; }
    }

    public class Product
    {
        public int ProductID { get; set; }
        public string ProductName { get; set; }
        public int? SupplierID { get; set; }
        public int? CategoryID { get; set; }
        public decimal? UnitPrice { get; set; }
        public bool Discontinued { get; set; }
    }

    public class Region
    {
        public int RegionID { get; set; }
        public string RegionDescription { get; set; }
    }

    public class Shipper
    {
        public int ShipperID { get; set; }
        public string CompanyName { get; set; }
        public string Phone { get; set; }
    }

    public class Supplier
    {
        public int SupplierID { get; set; }
        public string CompanyName { get; set; }
        public string Country { get; set; }
    }

    public class Territory
    {
        /// <summary>
        /// A string key, so territory codes such as 01581 keep their leading zero.
        /// </summary>
        public string TerritoryID { get; set; }
        public string TerritoryDescription { get; set; }
        public int RegionID { get; set; }
    }
}
