// Stand-in for the server side of RIA Services: the DomainService base class,
// EnableClientAccessAttribute, and LinqToEntitiesDomainService<TContext>, whose ObjectContext is
// one data context for the service instance, disposed of with the service.
using System;

namespace System.ServiceModel.DomainServices.Server
{
    public abstract class DomainService : IDisposable
    {
        public virtual void Dispose()
        {
        }
    }
}

namespace System.ServiceModel.DomainServices.Hosting
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EnableClientAccessAttribute : Attribute
    {
    }
}

namespace System.ServiceModel.DomainServices.EntityFramework
{
    using System.ServiceModel.DomainServices.Server;

    public abstract class LinqToEntitiesDomainService<TContext> : DomainService where TContext : class, IDisposable, new()
    {
        private TContext objectContext;

        protected TContext ObjectContext
        {
            get { return objectContext ?? (objectContext = new TContext()); }
        }

        public override void Dispose()
        {
            if (objectContext != null)
            {
                objectContext.Dispose();
            }
        }
    }
}
