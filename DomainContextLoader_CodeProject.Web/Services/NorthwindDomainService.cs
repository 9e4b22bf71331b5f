/*
 * Exposes each Northwind entity set to clients as a queryable RIA Services query operation, every
 * one of which first blocks the calling thread for one second through DemoLoadTime and then
 * returns the unfiltered set from the Entity Framework context. The returned IQueryable is not run
 * here, so the framework can add client-sent filtering, sorting and paging before the database is
 * hit.
 */
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Threading;
using DomainContextLoader.BL;

namespace DomainContextLoader_CodeProject.Web.Services
{
    // Implements application logic using the NorthwindEntities context.
    [EnableClientAccess()]
    public class NorthwindDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<NorthwindEntities>
    {

        /// <summary>
        /// All eleven query methods share one pattern: the delay comes before any database work, so
        /// every load takes at least one second no matter how many rows it returns.
        /// </summary>
        public IQueryable<Category> GetCategories()
        {
            DemoLoadTime();
            return this.ObjectContext.Categories;
        }

        public IQueryable<Customer> GetCustomers()
        {
            DemoLoadTime();
            return this.ObjectContext.Customers;
        }

        public IQueryable<CustomerDemographic> GetCustomerDemographics()
        {
            DemoLoadTime();
            return this.ObjectContext.CustomerDemographics;
        }

        public IQueryable<Employee> GetEmployees()
        {
            DemoLoadTime();
            return this.ObjectContext.Employees;
        }

        public IQueryable<Order> GetOrders()
        {
            DemoLoadTime();
            return this.ObjectContext.Orders;
        }

        public IQueryable<Order_Detail> GetOrder_Details()
        {
            DemoLoadTime();
            return this.ObjectContext.Order_Details;
        }

        public IQueryable<Product> GetProducts()
        {
            DemoLoadTime();
            return this.ObjectContext.Products;
        }

        public IQueryable<Region> GetRegions()
        {
            DemoLoadTime();
            return this.ObjectContext.Regions;
        }

        public IQueryable<Shipper> GetShippers()
        {
            DemoLoadTime();
            return this.ObjectContext.Shippers;
        }

        public IQueryable<Supplier> GetSuppliers()
        {
            DemoLoadTime();
            return this.ObjectContext.Suppliers;
        }

        public IQueryable<Territory> GetTerritories()
        {
            DemoLoadTime();
            return this.ObjectContext.Territories;
        }

        private void DemoLoadTime()
        {
            // Thread.Sleep holds the request thread idle for 1000 milliseconds, so concurrent
            // loads each occupy a server thread for that time.
            Thread.Sleep(1000);
        }

    }
}
