/*
 * Declares the data-access contract for master data: units, currencies, stock, products, clients,
 * vendors, departments, clerks, projects, settlement accounts and types, activities, storage and
 * outbound types, teams and workflows. Most areas pair void write methods with reads that return
 * whole lists, keyword-filtered lists, single records by id, or PageResult pages built from input
 * objects. The product, client and vendor trees and the departments add reads by a nullable parent
 * id. Several item areas also offer batch creation, and products, clients and vendors add merging
 * and duplicate searches.
 */
using NorsaLin.Entities;
using NorsaLin.Entities.Base;
using NorsaLin.Entities.Base.Dto;
using NorsaLin.Entities.EntityBase;
using System;
using System.Collections.Generic;

namespace NorsaLin.IDAL
{
    public interface IBaseDAL
    {
        //Unit
        List<Unit> GetAllUnits();
        /// <summary>
        /// Unit ids are int here, as are currency and commission ids, while stock, product and most
        /// other keys in this contract are long.
        /// </summary>
        void CreateUnit(Unit unit);
        void DeleteUnit(int Id);

        //Currency
        List<Currency> GetAllCurrency();
        void CreateCurrency(Currency currency);
        void DeleteCurrency(int Id);

        //TaxPayerType
        List<TaxPayerType> GetAllTaxPayerTypes();

        //AddressType
        List<AddressType> GetAddressTypes();

        //Stock
        void CreateStock(Stock stock);
        void UpdateStock(Stock stock);
        void DeleteStock(long id);
        /// <summary>
        /// Create methods return void, so any key generated on insert does not come back as a
        /// return value.
        /// </summary>
        void BatchCreateStock(List<Stock> stockList);
        /// <summary>
        /// Stock has three reads: everything, a GetStockInput query, and a keyword filter; all
        /// return plain lists with no paging.
        /// </summary>
        List<Stock> GetAllStocks();
        List<Stock> GetStocks(GetStockInput input);
        List<Stock> GetStocksFilter(string keyWord);

        //ProductTree
        void CreateProductTree(ProductTree productTree);
        void UpdateProductTree(ProductTree productTree);
        void DeleteProductTree(long id);
        List<ProductTree> GetAllProductTrees();
        /// <summary>
        /// The parent id is nullable, so callers may pass null as well as a tree node id; client
        /// and vendor trees use the same shape.
        /// </summary>
        List<ProductTree> GetProductTreeByParent(long? parentId);

        //Product
        void CreateProduct(Product product);
        void UpdateProduct(Product product);
        void DeleteProduct(long id);
        void BatchCreateProduct(List<Product> productList);
        /// <summary>
        /// Merge receives the source product ids as a list and the target as a single newId; the
        /// client and vendor merges below use the same argument shape.
        /// </summary>
        void MergeProduct(List<long> srcProducts, long newId);
        Product GetProduct(long id);
        /// <summary>
        /// This is the only paged product read, returning PageResult&lt;Product&gt; built from
        /// GetProductInput; the other product reads return full lists.
        /// </summary>
        PageResult<Product> GetProducts(GetProductInput input);
        List<Product> GetAllProducts();
        Product GetProductByBarCode(string barCode);
        List<Product> GetProductsByTreeId(long treeId);
        List<Product> GetProductsFilter(string keyWord);
        /// <summary>
        /// Product duplicate search takes its own GetDuplicateProductInput, while clients and
        /// vendors share GetDuplicateInput.
        /// </summary>
        List<Product> GetDuplicateProducts(GetDuplicateProductInput input);

        //Commission
        void CreateCommission(Commission commission);
        /// <summary>
        /// Commissions are deleted by an int id but listed by a long product id, so the two
        /// arguments differ in width.
        /// </summary>
        void DeleteCommission(int Id);
        List<Commission> GetCommissions(long ProductId);

        // ClientTree
        void CreateClientTree(ClientTree clientTree);
        void UpdateClientTree(ClientTree clientTree);
        void DeleteClientTree(long id);
        List<ClientTree> GetAllClientTrees();
        List<ClientTree> GetClientTreeByParent(long? parentId);

        //Client
        void CreateClient(Client clientTree);
        void UpdateClient(Client clientTree);
        void DeleteClient(long id);
        void BatchCreateClient(List<Client> clientList);
        void MergeClient(List<long> srcClients, long newId);
        Client GetClient(long id);
        List<Client> GetAllClients();
        /// <summary>
        /// Clients and vendors share GetClientVendorInput for their paged reads, and their price
        /// reads are paged too, each with its own price input type.
        /// </summary>
        PageResult<Client> GetClients(GetClientVendorInput input);
        List<Client> GetClientsByTreeId(long treeId);
        List<Client> GetClientsFilter(string keyWord);
        List<Client> GetDuplicateClients(GetDuplicateInput input);

        PageResult<ClientPrice> GetClientPrices(GetClientPriceInput input);

        // VendorTree
        void CreateVendorTree(VendorTree vendorTree);
        void UpdateVendorTree(VendorTree vendorTree);
        void DeleteVendorTree(long id);
        List<VendorTree> GetAllVendorTrees();
        List<VendorTree> GetVendorTreeByParent(long? parentId);

        //Vendor
        void CreateVendor(Vendor vendorTree);
        void UpdateVendor(Vendor vendorTree);
        void DeleteVendor(long id);
        void BatchCreateVendor(List<Vendor> vendorList);
        void MergeVendor(List<long> srcVendors, long newId);
        Vendor GetVendor(long id);
        List<Vendor> GetAllVendors();
        PageResult<Vendor> GetVendors(GetClientVendorInput input);
        List<Vendor> GetVendorsByTreeId(long treeId);
        List<Vendor> GetVendorsFilter(string keyWord);

        PageResult<VendorPrice> GetVendorPrices(GetVendorPriceInput input);

        List<Vendor> GetDuplicateVendors(GetDuplicateInput input);

        // Department
        void CreateDepartment(Department department);
        void UpdateDepartment(Department department);
        void DeleteDepartment(long id);
        void BatchCreateDepartment(List<Department> departmentList);
        Department GetDepartment(long Id);
        List<Department> GetAllDepartments();
        List<Department> GetDepartments(GetDepartmentInput input);
        List<Department> GetDepartmentByParentId(long? parentId);
        /// <summary>
        /// Returns Clerk records, not departments, keyed by a long department id, and sits beside
        /// the other department reads.
        /// </summary>
        List<Clerk> GetClerksByDepartment(long Id);
        List<Department> GetDepartmentsFilter(string keyWord);

        // Clerk
        void CreateClerk(Clerk clerk);
        void UpdateClerk(Clerk clerk);
        void DeleteClerk(long id);
        void BatchCreateClerk(List<Clerk> clerkList);
        Clerk GetClerk(long id);
        List<Clerk> GetAllClerks();
        /// <summary>
        /// Clerks and projects each have a query-object read that returns a plain List rather than
        /// a PageResult.
        /// </summary>
        List<Clerk> GetClerks(GetClerkInput input);
        List<Clerk> GetClerksFilter(string keyWord);

        // Project
        void CreateProject(Project project);
        void UpdateProject(Project project);
        void DeleteProject(long id);
        void BatchCreateProject(List<Project> projectList);
        Project GetProject(long id);
        List<Project> GetAllProjects();
        List<Project> GetProjects(GetProjectInput input);
        List<Project> GetProjectsFilter(string keyWord);

        //SettleAccount
        void CreateAccount(SettleAccount account);
        void UpdateAccount(SettleAccount account);
        void DeleteAccount(long id);
        SettleAccount GetSettleAccount(long Id);
        List<SettleAccount> GetAllAccounts();

        //SettleType
        void CreateSettleType(SettleType settleType);
        void UpdateSettleType(SettleType settleType);
        void DeleteSettleType(long id);
        List<SettleType> GetAllSettleTypes();
        List<SettleType> GetSettleTypesFilter(string keyWord);

        #region Activity
        List<Activity> GetAllActivities();
        /// <summary>
        /// GetAvailableActivities is a second read alongside GetAllActivities, and both return
        /// lists of Activity.
        /// </summary>
        List<Activity> GetAvailableActivities();
        void CreateActivity(Activity activity);
        void UpdateActivity(Activity activity);
        void DeleteActivity(long Id);
        Activity GetActivity(long Id);
        #endregion

        #region Storage type

        /// <summary>
        /// Storage types and outbound types share the same shape: list all, create, update, and
        /// delete or fetch by a long id.
        /// </summary>
        List<StorageType> GetAllStorageTypes();
        void CreateStorageType(StorageType storageType);
        void UpdateStorageType(StorageType storageType);
        void DeleteStorageType(long Id);
        StorageType GetStorageType(long Id);

        #endregion

        #region Outbound Type

        List<OutboundType> GetAllOutboundTypes();
        void CreateOutboundType(OutboundType outboundType);
        void UpdateOutboundType(OutboundType outboundType);
        void DeleteOutboundType(long Id);
        OutboundType GetOutboundType(long Id);

        #endregion
        //InvoiceType
        List<InvoiceType> GetAllInvoiceTypes();

        #region Team
        List<Team> GetAllTeams();
        void CreateTeam(Team team);
        void DeleteTeam(long Id);
        #endregion

        #region WorkFlow
        /// <summary>
        /// Workflows can be created, updated and deleted by long id, but they can only be read back
        /// as the full list.
        /// </summary>
        void CreateWorkFlow(WorkFlow workFlow);
        void UpdateWorkFlow(WorkFlow workFlow);
        void DeleteWorkFlow(long Id);
        List<WorkFlow> GetAllWorkFlows();
        #endregion

    }
}
