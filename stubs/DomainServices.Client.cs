// Stand-in for the client side of RIA Services (System.ServiceModel.DomainServices.Client):
// a DomainContext loads the rows of a named query through its DomainClient into the EntitySet
// of its own EntityContainer, and reports the outcome on a LoadOperation. QueryResult and
// DomainServiceFault are what the DomainServiceHost stand-in answers over the wire.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace System.ServiceModel.DomainServices.Client
{
    public abstract class DomainContext
    {
        private EntityContainer entityContainer;

        protected DomainContext(DomainClient domainClient)
        {
            DomainClient = domainClient;
        }

        public DomainClient DomainClient { get; private set; }

        /// <summary>
        /// Made once for this context, on first use, by CreateEntityContainer.
        /// </summary>
        public EntityContainer EntityContainer
        {
            get { return entityContainer ?? (entityContainer = CreateEntityContainer()); }
        }

        protected abstract EntityContainer CreateEntityContainer();

        /// <summary>
        /// Throws unless this context has a public method of that name taking as many parameters.
        /// </summary>
        protected void ValidateMethod(string methodName, IDictionary<string, object> parameters)
        {
            int count = parameters == null ? 0 : parameters.Count;
            if (!GetType().GetMethods().Any(m => m.Name == methodName && m.GetParameters().Length == count))
            {
                throw new MissingMethodException(GetType().Name, methodName);
            }
        }

        protected EntityQuery<TEntity> CreateQuery<TEntity>(string queryName, IDictionary<string, object> parameters, bool hasSideEffects, bool isComposable)
        {
            return new EntityQuery<TEntity>(queryName);
        }

        /// <summary>
        /// Starts the query and returns at once; when the rows arrive they go into this context's
        /// EntitySet for TEntity and the operation completes, or it completes with the error.
        /// </summary>
        public LoadOperation<TEntity> Load<TEntity>(EntityQuery<TEntity> query)
        {
            EntitySet<TEntity> entitySet = EntityContainer.GetEntitySet<TEntity>();
            LoadOperation<TEntity> operation = new LoadOperation<TEntity>();
            DomainClient.Query(query).ContinueWith(task =>
            {
                if (task.IsFaulted)
                {
                    operation.Complete(task.Exception.GetBaseException());
                    return;
                }
                entitySet.Load(task.Result.RootResults);
                operation.Entities = task.Result.RootResults;
                operation.Complete(null);
            });
            return operation;
        }
    }

    public abstract class DomainClient
    {
        /// <summary>
        /// The address the application was started from, as the Silverlight host knew it: a
        /// relative service address resolves against it.
        /// </summary>
        public static Uri HostAddress { get; set; }

        public abstract Task<QueryResult<TEntity>> Query<TEntity>(EntityQuery<TEntity> query);
    }

    public enum EntitySetOperations
    {
        None
    }

    public abstract class EntityContainer
    {
        private readonly Dictionary<Type, object> entitySets = new Dictionary<Type, object>();

        protected void CreateEntitySet<TEntity>(EntitySetOperations supportedOperations)
        {
            entitySets.Add(typeof(TEntity), new EntitySet<TEntity>());
        }

        public EntitySet<TEntity> GetEntitySet<TEntity>()
        {
            object entitySet;
            if (!entitySets.TryGetValue(typeof(TEntity), out entitySet))
            {
                throw new InvalidOperationException("No EntitySet of " + typeof(TEntity).Name + " is registered in this container.");
            }
            return (EntitySet<TEntity>)entitySet;
        }
    }

    public sealed class EntitySet<TEntity> : IEnumerable<TEntity>
    {
        private readonly List<TEntity> entities = new List<TEntity>();

        public int Count
        {
            get { return entities.Count; }
        }

        internal void Load(IEnumerable<TEntity> loaded)
        {
            entities.AddRange(loaded);
        }

        public IEnumerator<TEntity> GetEnumerator()
        {
            return entities.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public sealed class EntityQuery<TEntity>
    {
        internal EntityQuery(string queryName)
        {
            QueryName = queryName;
        }

        public string QueryName { get; private set; }
    }

    public abstract class LoadOperation
    {
        private EventHandler completed;

        public bool IsComplete { get; private set; }

        public Exception Error { get; private set; }

        /// <summary>
        /// Raised once, when the load completes; a handler added after that runs at once.
        /// </summary>
        public event EventHandler Completed
        {
            add
            {
                lock (this)
                {
                    if (!IsComplete)
                    {
                        completed += value;
                        return;
                    }
                }
                value(this, EventArgs.Empty);
            }
            remove
            {
                lock (this)
                {
                    completed -= value;
                }
            }
        }

        internal void Complete(Exception error)
        {
            EventHandler handlers;
            lock (this)
            {
                Error = error;
                IsComplete = true;
                handlers = completed;
            }
            if (handlers != null)
            {
                handlers(this, EventArgs.Empty);
            }
        }
    }

    public sealed class LoadOperation<TEntity> : LoadOperation
    {
        internal LoadOperation()
        {
            Entities = new TEntity[0];
        }

        public IEnumerable<TEntity> Entities { get; internal set; }
    }

    public sealed class QueryResult<T>
    {
        public IEnumerable<T> RootResults { get; set; }
    }

    public sealed class DomainServiceFault
    {
        public string ErrorMessage { get; set; }
    }
}
