using System;
using System.ServiceModel.DomainServices.Hosting;
using System.Threading;
using DomainContextLoader.BL;
using DomainContextLoader_CodeProject.Web.Services;

namespace DomainContextLoader_CodeProject.Web
{
    /// <summary>
    /// The server start: hosts NorthwindDomainService at the base address given as the one
    /// argument until the program is stopped.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            DomainServiceHost host = Start(args.Length > 0 ? args[0] : "http://localhost:52878/");
            Console.WriteLine("NorthwindDomainService at " + host.ServiceAddress);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Creates and seeds the Northwind database if there is none, then opens the host.
        /// </summary>
        public static DomainServiceHost Start(string baseAddress)
        {
            using (NorthwindEntities entities = new NorthwindEntities())
            {
                entities.Database.EnsureCreated();
            }
            DomainServiceHost host = new DomainServiceHost(typeof(NorthwindDomainService), new Uri(baseAddress));
            host.Open();
            return host;
        }
    }
}
