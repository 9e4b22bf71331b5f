using System;
using System.Globalization;
using System.IO;
using System.ServiceModel.DomainServices.Client;
using System.Threading;
using DomainContextLoader_CodeProject.Converters;
using DomainContextLoader_CodeProject.Web.Services;

namespace DomainContextLoader_CodeProject
{
    /// <summary>
    /// The client start, in the Silverlight host's place: loads every set of NorthwindDomainContext
    /// from the server at the base address given as the one argument and shows each set's status.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            Run(new Uri(args.Length > 0 ? args[0] : "http://localhost:52878/"), Console.Out);
        }

        /// <summary>
        /// Starts the eleven loads at once, writes each set's status while it loads, then again
        /// when it is done, with its row count or the load's error; returns when all are done.
        /// </summary>
        public static void Run(Uri hostAddress, TextWriter output)
        {
            DomainClient.HostAddress = hostAddress;
            NorthwindDomainContext context = new NorthwindDomainContext();
            BoolToLoadingConverter loadingConverter = new BoolToLoadingConverter();
            BoolToVisibilityConverter visibilityConverter = new BoolToVisibilityConverter();
            CountdownEvent loads = new CountdownEvent(11);

            Action<string, LoadOperation, Func<int>> show = (name, load, count) =>
            {
                Func<string> status = () => name + ": " + loadingConverter.Convert(load.IsComplete, typeof(string), null, CultureInfo.CurrentCulture)
                    + ", " + visibilityConverter.Convert(load.IsComplete, typeof(object), null, CultureInfo.CurrentCulture);
                lock (output)
                {
                    output.WriteLine(status());
                }
                load.Completed += (sender, e) =>
                {
                    lock (output)
                    {
                        output.WriteLine(load.Error != null ? name + ": " + load.Error.Message : status() + ", " + count() + " rows");
                    }
                    loads.Signal();
                };
            };

            show("Categories", context.Load(context.GetCategoriesQuery()), () => context.Categories.Count);
            show("Customers", context.Load(context.GetCustomersQuery()), () => context.Customers.Count);
            show("CustomerDemographics", context.Load(context.GetCustomerDemographicsQuery()), () => context.CustomerDemographics.Count);
            show("Employees", context.Load(context.GetEmployeesQuery()), () => context.Employees.Count);
            show("Orders", context.Load(context.GetOrdersQuery()), () => context.Orders.Count);
            show("Order_Details", context.Load(context.GetOrder_DetailsQuery()), () => context.Order_Details.Count);
            show("Products", context.Load(context.GetProductsQuery()), () => context.Products.Count);
            show("Regions", context.Load(context.GetRegionsQuery()), () => context.Regions.Count);
            show("Shippers", context.Load(context.GetShippersQuery()), () => context.Shippers.Count);
            show("Suppliers", context.Load(context.GetSuppliersQuery()), () => context.Suppliers.Count);
            show("Territories", context.Load(context.GetTerritoriesQuery()), () => context.Territories.Count);
            loads.Wait();
        }
    }
}
