/*
 * xUnit tests that run the client against the host held in ServiceTests.Host. They check that the
 * eleven loads overlap and fill only the context that issued them, and that an entity container
 * refuses a type it never registered. They also check that the console client prints one loading
 * line per set and then one result line per set, both when a server answers and when none listens.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.Web;
using System.Threading;
using DomainContextLoader.BL;
using DomainContextLoader_CodeProject;
using DomainContextLoader_CodeProject.Web.Services;
using Xunit;

namespace DomainContextLoader.Tests
{
    public class ClientTests
    {
        /// <summary>
        /// Row counts of the eleven sets, in the order Program.Run loads them; the expected arrays
        /// below follow this order.
        /// </summary>
        private static int[] Counts(NorthwindDomainContext context)
        {
            return new[]
            {
                context.Categories.Count, context.Customers.Count, context.CustomerDemographics.Count, context.Employees.Count,
                context.Orders.Count, context.Order_Details.Count, context.Products.Count, context.Regions.Count,
                context.Shippers.Count, context.Suppliers.Count, context.Territories.Count
            };
        }

        [Fact]
        public void Load_FillsEachSetOfItsOwnContextLater()
        {
            Uri service = ServiceTests.Host.Value.ServiceAddress;
            NorthwindDomainContext context = new NorthwindDomainContext(service);
            Stopwatch clock = Stopwatch.StartNew();

            LoadOperation[] loads =
            {
                context.Load(context.GetCategoriesQuery()), context.Load(context.GetCustomersQuery()),
                context.Load(context.GetCustomerDemographicsQuery()), context.Load(context.GetEmployeesQuery()),
                context.Load(context.GetOrdersQuery()), context.Load(context.GetOrder_DetailsQuery()),
                context.Load(context.GetProductsQuery()), context.Load(context.GetRegionsQuery()),
                context.Load(context.GetShippersQuery()), context.Load(context.GetSuppliersQuery()),
                context.Load(context.GetTerritoriesQuery())
            };
            // Load returns before any answer arrives, so every operation should still be
            // incomplete at this point.
            Assert.All(loads, load => Assert.False(load.IsComplete));

            CountdownEvent done = new CountdownEvent(loads.Length);
            foreach (LoadOperation load in loads)
            {
                // Completed runs a handler at once when the load has already finished, so a load
                // that ends before this line still signals.
                load.Completed += (sender, e) => done.Signal();
            }
            Assert.True(done.Wait(TimeSpan.FromSeconds(30)));

            Assert.All(loads, load => Assert.Null(load.Error));
            Assert.True(clock.Elapsed < TimeSpan.FromSeconds(6), "the eleven loads ran one after another");
            // The counts follow the seed: 3 rows for each set except CustomerDemographics, which
            // is seeded with 2.
            Assert.Equal(new[] { 3, 3, 2, 3, 3, 3, 3, 3, 3, 3, 3 }, Counts(context));
            Assert.Equal("Chai", context.Products.First().ProductName);

            NorthwindDomainContext other = new NorthwindDomainContext(
                new WebDomainClient<NorthwindDomainContext.INorthwindDomainServiceContract>(service));
            // A second context on the same service has loaded nothing, because each context has
            // its own EntityContainer; new int[11] is eleven zeros.
            Assert.Equal(new int[11], Counts(other));
        }

        [Fact]
        public void EntityContainer_RefusesATypeItNeverRegistered()
        {
            NorthwindDomainContext context = new NorthwindDomainContext(ServiceTests.Host.Value.ServiceAddress);

            // string has no EntitySet in the container, so GetEntitySet throws instead of creating
            // one.
            Assert.Throws<InvalidOperationException>(() => context.EntityContainer.GetEntitySet<string>());
        }

        [Fact]
        public void ClientStart_ShowsEachSetLoadingThenLoaded_OrItsError()
        {
            StringWriter running = new StringWriter();
            // Run receives only the host root; it stores this in DomainClient.HostAddress, which
            // is what a relative service address resolves against.
            Program.Run(new Uri("http://localhost:" + ServiceTests.Host.Value.ServiceAddress.Port + "/"), running);
            string[] lines = running.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);

            // The first eleven lines are expected to be the ones show writes as each load starts.
            Assert.Equal(11, lines.Take(11).Count(line => line.EndsWith(": Loading, Collapsed")));
            // Ten completion lines end with 3 rows; the eleventh is CustomerDemographics with 2,
            // checked next.
            Assert.Equal(10, lines.Skip(11).Count(line => line.EndsWith(": Loaded, Visible, 3 rows")));
            Assert.Contains("CustomerDemographics: Loaded, Visible, 2 rows", lines);

            StringWriter stopped = new StringWriter();
            // Nothing listens on a free port, so every load fails and its completion line holds
            // the name and the error message instead of a status.
            Program.Run(new Uri("http://localhost:" + ServiceTests.FreePort() + "/"), stopped);
            lines = stopped.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);

            // 11 starting lines plus 11 error lines; none contains Loaded, because the error
            // branch writes no status.
            Assert.Equal(22, lines.Length);
            Assert.Equal(11, lines.Count(line => line.EndsWith(": Loading, Collapsed")));
            Assert.DoesNotContain(lines, line => line.Contains("Loaded"));
        }
    }
}
