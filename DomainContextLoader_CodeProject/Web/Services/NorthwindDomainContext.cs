namespace DomainContextLoader_CodeProject.Web.Services {
    using System;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.Web;
    using System.ServiceModel.Web;
    using DomainContextLoader.BL;
    
    
    /// <summary>
    /// Contains context for interacting with the 'NorthwindDomainService' domain service.
    /// </summary>
    public sealed class NorthwindDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="NorthwindDomainContext"/> class.
        /// </summary>
        public NorthwindDomainContext() : 
                this(new WebDomainClient<INorthwindDomainServiceContract>(new Uri("DomainContextLoader_CodeProject-Web-Services-NorthwindDomainService.svc", UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="NorthwindDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">The NorthwindDomainService service URI.</param>
        public NorthwindDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<INorthwindDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="NorthwindDomainContext"/> class with the specified <paramref name="domainClient"/>.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this DomainContext.</param>
        public NorthwindDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="Category"/> entity instances that have been loaded into this <see cref="NorthwindDomainContext"/> instance.
        /// </summary>
        public EntitySet<Category> Categories {
            get {
                // This returns the set the container registered for Category. Entities appear here
                // only after a load using one of the query methods completes.
                return base.EntityContainer.GetEntitySet<Category>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CustomerDemographic"/> entity instances that have been loaded into this <see cref="NorthwindDomainContext"/> instance.
        /// </summary>
        public EntitySet<CustomerDemographic> CustomerDemographics {
            get {
                return base.EntityContainer.GetEntitySet<CustomerDemographic>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Customer"/> entity instances that have been loaded into this <see cref="NorthwindDomainContext"/> instance.
        /// </summary>
        public EntitySet<Customer> Customers {
            get {
                return base.EntityContainer.GetEntitySet<Customer>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Employee"/> entity instances that have been loaded into this <see cref="NorthwindDomainContext"/> instance.
        /// </summary>
        public EntitySet<Employee> Employees {
            get {
                return base.EntityContainer.GetEntitySet<Employee>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Order_Detail"/> entity instances that have been loaded into this <see cref="NorthwindDomainContext"/> instance.
        /// </summary>
        public EntitySet<Order_Detail> Order_Details {
            get {
                return base.EntityContainer.GetEntitySet<Order_Detail>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Order"/> entity instances that have been loaded into this <see cref="NorthwindDomainContext"/> instance.
        /// </summary>
        public EntitySet<Order> Orders {
            get {
                return base.EntityContainer.GetEntitySet<Order>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Product"/> entity instances that have been loaded into this <see cref="NorthwindDomainContext"/> instance.
        /// </summary>
        public EntitySet<Product> Products {
            get {
                return base.EntityContainer.GetEntitySet<Product>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Region"/> entity instances that have been loaded into this <see cref="NorthwindDomainContext"/> instance.
        /// </summary>
        public EntitySet<Region> Regions {
            get {
                return base.EntityContainer.GetEntitySet<Region>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Shipper"/> entity instances that have been loaded into this <see cref="NorthwindDomainContext"/> instance.
        /// </summary>
        public EntitySet<Shipper> Shippers {
            get {
                return base.EntityContainer.GetEntitySet<Shipper>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Supplier"/> entity instances that have been loaded into this <see cref="NorthwindDomainContext"/> instance.
        /// </summary>
        public EntitySet<Supplier> Suppliers {
            get {
                return base.EntityContainer.GetEntitySet<Supplier>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Territory"/> entity instances that have been loaded into this <see cref="NorthwindDomainContext"/> instance.
        /// </summary>
        public EntitySet<Territory> Territories {
            get {
                return base.EntityContainer.GetEntitySet<Territory>();
            }
        }
        
        /// <summary>
        /// Gets an EntityQuery instance that can be used to load <see cref="Category"/> entity instances using the 'GetCategories' query.
        /// </summary>
        public EntityQuery<Category> GetCategoriesQuery() {
            // The name passed here must match this method's own name, because validation looks the
            // method up by that name. A null parameter list matches the method taking no
            // arguments.
            this.ValidateMethod("GetCategoriesQuery", null);
            // The arguments are the server query name, no parameters, hasSideEffects false and
            // isComposable true. Because the query has no side effects, it can go as an HTTP GET,
            // matching the WebGet attribute on the contract. Because it is composable, callers can
            // add Where, OrderBy, Skip or Take before loading, and those clauses run on the
            // server. The query name must equal the contract operation without its Begin prefix,
            // here GetCategories.
            return base.CreateQuery<Category>("GetCategories", null, false, true);
        }
        
        /// <summary>
        /// Gets an EntityQuery instance that can be used to load <see cref="CustomerDemographic"/> entity instances using the 'GetCustomerDemographics' query.
        /// </summary>
        public EntityQuery<CustomerDemographic> GetCustomerDemographicsQuery() {
            this.ValidateMethod("GetCustomerDemographicsQuery", null);
            // This is the same pattern as the other queries: a server query name with no
            // parameters, no side effects, and composable. A rename on the server must be mirrored
            // both here and in the contract interface.
            return base.CreateQuery<CustomerDemographic>("GetCustomerDemographics", null, false, true);
        }
        
        /// <summary>
        /// Gets an EntityQuery instance that can be used to load <see cref="Customer"/> entity instances using the 'GetCustomers' query.
        /// </summary>
        public EntityQuery<Customer> GetCustomersQuery() {
            this.ValidateMethod("GetCustomersQuery", null);
            return base.CreateQuery<Customer>("GetCustomers", null, false, true);
        }
        
        /// <summary>
        /// Gets an EntityQuery instance that can be used to load <see cref="Employee"/> entity instances using the 'GetEmployees' query.
        /// </summary>
        public EntityQuery<Employee> GetEmployeesQuery() {
            this.ValidateMethod("GetEmployeesQuery", null);
            return base.CreateQuery<Employee>("GetEmployees", null, false, true);
        }
        
        /// <summary>
        /// Gets an EntityQuery instance that can be used to load <see cref="Order_Detail"/> entity instances using the 'GetOrder_Details' query.
        /// </summary>
        public EntityQuery<Order_Detail> GetOrder_DetailsQuery() {
            this.ValidateMethod("GetOrder_DetailsQuery", null);
            // The query name keeps the underscore of the Order_Detail entity, so it must stay
            // "GetOrder_Details" to match BeginGetOrder_Details.
            return base.CreateQuery<Order_Detail>("GetOrder_Details", null, false, true);
        }
        
        /// <summary>
        /// Gets an EntityQuery instance that can be used to load <see cref="Order"/> entity instances using the 'GetOrders' query.
        /// </summary>
        public EntityQuery<Order> GetOrdersQuery() {
            this.ValidateMethod("GetOrdersQuery", null);
            return base.CreateQuery<Order>("GetOrders", null, false, true);
        }
        
        /// <summary>
        /// Gets an EntityQuery instance that can be used to load <see cref="Product"/> entity instances using the 'GetProducts' query.
        /// </summary>
        public EntityQuery<Product> GetProductsQuery() {
            this.ValidateMethod("GetProductsQuery", null);
            return base.CreateQuery<Product>("GetProducts", null, false, true);
        }
        
        /// <summary>
        /// Gets an EntityQuery instance that can be used to load <see cref="Region"/> entity instances using the 'GetRegions' query.
        /// </summary>
        public EntityQuery<Region> GetRegionsQuery() {
            this.ValidateMethod("GetRegionsQuery", null);
            return base.CreateQuery<Region>("GetRegions", null, false, true);
        }
        
        /// <summary>
        /// Gets an EntityQuery instance that can be used to load <see cref="Shipper"/> entity instances using the 'GetShippers' query.
        /// </summary>
        public EntityQuery<Shipper> GetShippersQuery() {
            this.ValidateMethod("GetShippersQuery", null);
            return base.CreateQuery<Shipper>("GetShippers", null, false, true);
        }
        
        /// <summary>
        /// Gets an EntityQuery instance that can be used to load <see cref="Supplier"/> entity instances using the 'GetSuppliers' query.
        /// </summary>
        public EntityQuery<Supplier> GetSuppliersQuery() {
            this.ValidateMethod("GetSuppliersQuery", null);
            return base.CreateQuery<Supplier>("GetSuppliers", null, false, true);
        }
        
        /// <summary>
        /// Gets an EntityQuery instance that can be used to load <see cref="Territory"/> entity instances using the 'GetTerritories' query.
        /// </summary>
        public EntityQuery<Territory> GetTerritoriesQuery() {
            this.ValidateMethod("GetTerritoriesQuery", null);
            // Territories use the same no-parameter, read-only, composable query as every other
            // set. Loaded results merge into the Territories set.
            return base.CreateQuery<Territory>("GetTerritories", null, false, true);
        }
        
        /// <summary>
        /// Creates a new EntityContainer for this DomainContext's EntitySets.
        /// </summary>
        /// <returns>A new container instance.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // Each context builds its own container, so two NorthwindDomainContext instances never
            // share loaded entities.
            return new NorthwindDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Service contract for the 'NorthwindDomainService' domain service.
        /// </summary>
        [ServiceContract()]
        public interface INorthwindDomainServiceContract {
            
            /// <summary>
            /// Asynchronously invokes the 'GetCategories' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>An IAsyncResult that can be used to monitor the request.</returns>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/NorthwindDomainService/GetCategoriesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/NorthwindDomainService/GetCategories", ReplyAction="http://tempuri.org/NorthwindDomainService/GetCategoriesResponse")]
            [WebGet()]
            IAsyncResult BeginGetCategories(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginGetCategories'.
            /// </summary>
            /// <param name="result">The IAsyncResult returned from 'BeginGetCategories'.</param>
            /// <returns>The 'QueryResult' returned from the 'GetCategories' operation.</returns>
            QueryResult<Category> EndGetCategories(IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetCustomerDemographics' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>An IAsyncResult that can be used to monitor the request.</returns>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/NorthwindDomainService/GetCustomerDemographicsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/NorthwindDomainService/GetCustomerDemographics", ReplyAction="http://tempuri.org/NorthwindDomainService/GetCustomerDemographicsResponse")]
            [WebGet()]
            IAsyncResult BeginGetCustomerDemographics(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginGetCustomerDemographics'.
            /// </summary>
            /// <param name="result">The IAsyncResult returned from 'BeginGetCustomerDemographics'.</param>
            /// <returns>The 'QueryResult' returned from the 'GetCustomerDemographics' operation.</returns>
            QueryResult<CustomerDemographic> EndGetCustomerDemographics(IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetCustomers' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>An IAsyncResult that can be used to monitor the request.</returns>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/NorthwindDomainService/GetCustomersDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/NorthwindDomainService/GetCustomers", ReplyAction="http://tempuri.org/NorthwindDomainService/GetCustomersResponse")]
            [WebGet()]
            IAsyncResult BeginGetCustomers(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginGetCustomers'.
            /// </summary>
            /// <param name="result">The IAsyncResult returned from 'BeginGetCustomers'.</param>
            /// <returns>The 'QueryResult' returned from the 'GetCustomers' operation.</returns>
            QueryResult<Customer> EndGetCustomers(IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetEmployees' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>An IAsyncResult that can be used to monitor the request.</returns>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/NorthwindDomainService/GetEmployeesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/NorthwindDomainService/GetEmployees", ReplyAction="http://tempuri.org/NorthwindDomainService/GetEmployeesResponse")]
            [WebGet()]
            IAsyncResult BeginGetEmployees(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginGetEmployees'.
            /// </summary>
            /// <param name="result">The IAsyncResult returned from 'BeginGetEmployees'.</param>
            /// <returns>The 'QueryResult' returned from the 'GetEmployees' operation.</returns>
            QueryResult<Employee> EndGetEmployees(IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetOrder_Details' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>An IAsyncResult that can be used to monitor the request.</returns>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/NorthwindDomainService/GetOrder_DetailsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/NorthwindDomainService/GetOrder_Details", ReplyAction="http://tempuri.org/NorthwindDomainService/GetOrder_DetailsResponse")]
            [WebGet()]
            IAsyncResult BeginGetOrder_Details(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginGetOrder_Details'.
            /// </summary>
            /// <param name="result">The IAsyncResult returned from 'BeginGetOrder_Details'.</param>
            /// <returns>The 'QueryResult' returned from the 'GetOrder_Details' operation.</returns>
            QueryResult<Order_Detail> EndGetOrder_Details(IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetOrders' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>An IAsyncResult that can be used to monitor the request.</returns>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/NorthwindDomainService/GetOrdersDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/NorthwindDomainService/GetOrders", ReplyAction="http://tempuri.org/NorthwindDomainService/GetOrdersResponse")]
            [WebGet()]
            IAsyncResult BeginGetOrders(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginGetOrders'.
            /// </summary>
            /// <param name="result">The IAsyncResult returned from 'BeginGetOrders'.</param>
            /// <returns>The 'QueryResult' returned from the 'GetOrders' operation.</returns>
            QueryResult<Order> EndGetOrders(IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetProducts' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>An IAsyncResult that can be used to monitor the request.</returns>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/NorthwindDomainService/GetProductsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/NorthwindDomainService/GetProducts", ReplyAction="http://tempuri.org/NorthwindDomainService/GetProductsResponse")]
            [WebGet()]
            IAsyncResult BeginGetProducts(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginGetProducts'.
            /// </summary>
            /// <param name="result">The IAsyncResult returned from 'BeginGetProducts'.</param>
            /// <returns>The 'QueryResult' returned from the 'GetProducts' operation.</returns>
            QueryResult<Product> EndGetProducts(IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetRegions' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>An IAsyncResult that can be used to monitor the request.</returns>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/NorthwindDomainService/GetRegionsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/NorthwindDomainService/GetRegions", ReplyAction="http://tempuri.org/NorthwindDomainService/GetRegionsResponse")]
            [WebGet()]
            IAsyncResult BeginGetRegions(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginGetRegions'.
            /// </summary>
            /// <param name="result">The IAsyncResult returned from 'BeginGetRegions'.</param>
            /// <returns>The 'QueryResult' returned from the 'GetRegions' operation.</returns>
            QueryResult<Region> EndGetRegions(IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetShippers' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>An IAsyncResult that can be used to monitor the request.</returns>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/NorthwindDomainService/GetShippersDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/NorthwindDomainService/GetShippers", ReplyAction="http://tempuri.org/NorthwindDomainService/GetShippersResponse")]
            [WebGet()]
            IAsyncResult BeginGetShippers(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginGetShippers'.
            /// </summary>
            /// <param name="result">The IAsyncResult returned from 'BeginGetShippers'.</param>
            /// <returns>The 'QueryResult' returned from the 'GetShippers' operation.</returns>
            QueryResult<Shipper> EndGetShippers(IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetSuppliers' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>An IAsyncResult that can be used to monitor the request.</returns>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/NorthwindDomainService/GetSuppliersDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/NorthwindDomainService/GetSuppliers", ReplyAction="http://tempuri.org/NorthwindDomainService/GetSuppliersResponse")]
            [WebGet()]
            IAsyncResult BeginGetSuppliers(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginGetSuppliers'.
            /// </summary>
            /// <param name="result">The IAsyncResult returned from 'BeginGetSuppliers'.</param>
            /// <returns>The 'QueryResult' returned from the 'GetSuppliers' operation.</returns>
            QueryResult<Supplier> EndGetSuppliers(IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetTerritories' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>An IAsyncResult that can be used to monitor the request.</returns>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/NorthwindDomainService/GetTerritoriesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/NorthwindDomainService/GetTerritories", ReplyAction="http://tempuri.org/NorthwindDomainService/GetTerritoriesResponse")]
            [WebGet()]
            IAsyncResult BeginGetTerritories(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginGetTerritories'.
            /// </summary>
            /// <param name="result">The IAsyncResult returned from 'BeginGetTerritories'.</param>
            /// <returns>The 'QueryResult' returned from the 'GetTerritories' operation.</returns>
            QueryResult<Territory> EndGetTerritories(IAsyncResult result);
        }
        
        /// <summary>
        /// Holds one entity set per type served by this context. Every set is registered as
        /// EntitySetOperations.None, so the client can load and read entities but cannot add, edit
        /// or remove them. A change made locally would fail rather than be submitted.
        /// </summary>
        internal sealed class NorthwindDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// The registration order here does not match the property order above, and nothing
            /// depends on it. Each Get...Query must have its entity type registered here, or loaded
            /// results have no set to go into.
            /// </summary>
            public NorthwindDomainContextEntityContainer() {
                // Adding a new entity type needs both a CreateEntitySet call here and a matching
                // EntitySet property on the context. Without this registration, GetEntitySet
                // cannot find the set.
                this.CreateEntitySet<Category>(EntitySetOperations.None);
                this.CreateEntitySet<Customer>(EntitySetOperations.None);
                this.CreateEntitySet<CustomerDemographic>(EntitySetOperations.None);
                this.CreateEntitySet<Employee>(EntitySetOperations.None);
                this.CreateEntitySet<Order>(EntitySetOperations.None);
                this.CreateEntitySet<Order_Detail>(EntitySetOperations.None);
                this.CreateEntitySet<Product>(EntitySetOperations.None);
                this.CreateEntitySet<Region>(EntitySetOperations.None);
                this.CreateEntitySet<Shipper>(EntitySetOperations.None);
                this.CreateEntitySet<Supplier>(EntitySetOperations.None);
                this.CreateEntitySet<Territory>(EntitySetOperations.None);
            }
        }
    }
}
