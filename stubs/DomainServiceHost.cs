// Stand-in for RIA Services' DomainServiceHost: serves a domain service marked with
// [EnableClientAccess] over HttpListener at <base address><service type's full name, '.' turned
// to '-'>.svc. A GET of <service address>/<query name> runs that query on a new service instance
// and answers its rows as JSON of QueryResult<T>; an unknown operation, or a query that throws,
// answers an error status with a DomainServiceFault. Requests are served concurrently.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Server;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace System.ServiceModel.DomainServices.Hosting
{
    public sealed class DomainServiceHost
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Type domainServiceType;

        public DomainServiceHost(Type domainServiceType, Uri baseAddress)
        {
            this.domainServiceType = domainServiceType;
            ServiceAddress = new Uri(baseAddress, domainServiceType.FullName.Replace('.', '-') + ".svc");
        }

        public Uri ServiceAddress { get; private set; }

        public void Open()
        {
            if (!domainServiceType.IsDefined(typeof(EnableClientAccessAttribute), false))
            {
                throw new InvalidOperationException(domainServiceType.FullName + " is not marked with [EnableClientAccess].");
            }
            listener.Prefixes.Add(ServiceAddress.AbsoluteUri + "/");
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void Close()
        {
            listener.Close();
        }

        private void Listen()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return; // the listener was closed
                }
                Task.Factory.StartNew(() => Serve(context), TaskCreationOptions.LongRunning);
            }
        }

        private void Serve(HttpListenerContext context)
        {
            string operation = context.Request.Url.Segments.Last();
            // Only parameterless methods returning a generic sequence are served. RIA Services
            // also runs queries with parameters and submits changes; here those answer NotFound.
            MethodInfo query = domainServiceType.GetMethod(operation, Type.EmptyTypes);
            object answer;
            if (query == null || !query.ReturnType.IsGenericType || !typeof(IEnumerable).IsAssignableFrom(query.ReturnType))
            {
                context.Response.StatusCode = (int)HttpStatusCode.NotFound;
                answer = new DomainServiceFault { ErrorMessage = domainServiceType.Name + " has no query named '" + operation + "'." };
            }
            else
            {
                try
                {
                    using (DomainService service = (DomainService)Activator.CreateInstance(domainServiceType))
                    {
                        MethodInfo run = typeof(DomainServiceHost).GetMethod("Run", BindingFlags.NonPublic | BindingFlags.Static)
                            .MakeGenericMethod(query.ReturnType.GetGenericArguments()[0]);
                        answer = run.Invoke(null, BindingFlags.DoNotWrapExceptions, null, new object[] { service, query }, null);
                    }
                }
                catch (Exception error)
                {
                    context.Response.StatusCode = (int)HttpStatusCode.InternalServerError;
                    answer = new DomainServiceFault { ErrorMessage = error.Message };
                }
            }
            byte[] body = JsonSerializer.SerializeToUtf8Bytes(answer, answer.GetType());
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        private static QueryResult<TEntity> Run<TEntity>(DomainService service, MethodInfo query)
        {
            IEnumerable<TEntity> rows = (IEnumerable<TEntity>)query.Invoke(service, BindingFlags.DoNotWrapExceptions, null, null, null);
            return new QueryResult<TEntity> { RootResults = rows.ToList() };
        }
    }
}
