/*
 * Declares data access for the program's base records: units, currencies, tax payer and address
 * types, stocks, products, commissions, clients, vendors, departments, clerks, projects,
 * settlement accounts and settlement types, plus activities, storage and outbound types, invoice
 * types, teams and workflows. Most groups follow one pattern: create, update, delete, batch
 * create, get by id, get all, query by an input object and filter by keyword. Several groups have
 * only part of that pattern. Products, clients and vendors each have a tree group of their own and
 * can also be listed by a tree id.
 */
using System.Collections.Generic;
using NorsaLin.Entities.Base;
using NorsaLin.Entities.EntityBase;
using NorsaLin.Entities.Base.Dto;

namespace BriveLin.IDAL
{
    public interface IBaseDAL
    {
        #region 计量单位方法
        /// <summary>
        /// Units expose list, create and delete only, with no update member, and take int ids,
        /// unlike the long ids used by most other groups.
        /// </summary>
        List<NorsaLin.Entities.Base.Unit> GetAllUnits();
        /// <summary>
        /// 新增计量单位
        /// </summary>
        /// <param name="unit"></param>
        void CreateUnit(NorsaLin.Entities.Base.Unit unit);
        /// <summary>
        /// 删除计量单位
        /// </summary>
        /// <param name="Id"></param>
        void DeleteUnit(int Id);
        #endregion
        #region 货币信息方法
        /// <summary>
        /// Currency follows the unit pattern: int ids and no update member.
        /// </summary>
        List<NorsaLin.Entities.Base.Currency> GetAllCurrency();
        /// <summary>
        /// 新增货币
        /// </summary>
        /// <param name="currency"></param>
        void CreateCurrency(Currency currency);
        /// <summary>
        /// 删除货币
        /// </summary>
        /// <param name="Id"></param>
        void DeleteCurrency(int Id);
        #endregion
        #region 纳税信息方法
        /// <summary>
        /// Tax payer types are read-only here, with a single list member.
        /// </summary>
        List<TaxPayerType> GetAllTaxPayerTypes();

        #endregion
        #region 地址信息方法
        /// <summary>
        /// Address types are likewise only listed.
        /// </summary>
        List<AddressType> GetAddressTypes();
        #endregion
        #region 库存信息管理方法 Stock

        /// <summary>
        /// Stock ids are long; BatchCreateStock takes a whole list, so many stocks go in through
        /// one call.
        /// </summary>
        void CreateStock(Stock stock);
        void UpdateStock(Stock stock);
        void DeleteStock(long id);
        void BatchCreateStock(List<Stock> stockList);
        List<Stock> GetAllStocks();
        /// <summary>
        /// Stocks can be read three ways: all, by a GetStockInput query object, or by a keyword
        /// string.
        /// </summary>
        List<Stock> GetStocks(GetStockInput input);
        List<Stock> GetStocksFilter(string keyWord);
        #endregion

        #region 商品分类树方法 ProductTree
        void CreateProductTree(ProductTree productTree);
        void UpdateProductTree(ProductTree productTree);
        void DeleteProductTree(long id);
        List<ProductTree> GetAllProductTrees();
        /// <summary>
        /// The parent id is nullable here, while create, update and delete address tree nodes by a
        /// plain long id.
        /// </summary>
        List<ProductTree> GetProductTreeByParent(long? parentId);
        #endregion
        #region 商品信息管理方法 Product
        void CreateProduct(Product product);
        void UpdateProduct(Product product);
        void DeleteProduct(long id);
        void BatchCreateProduct(List<Product> productList);
        /// <summary>
        /// srcProducts lists the products to merge, and newId names the single product they merge
        /// into.
        /// </summary>
        void MergeProduct(List<long> srcProducts, long newId);
        Product GetProduct(long id);
        /// <summary>
        /// Returns a PageResult rather than a plain list, so this is the paged query;
        /// GetAllProducts returns everything unpaged.
        /// </summary>
        PageResult<Product> GetProducts(GetProductInput input);
        List<Product> GetAllProducts();
        /// <summary>
        /// 通过商品条码获取商品信息
        /// </summary>
        /// <param name="barCode">商品条码</param>
        /// <returns>商品信息</returns>
        Product GetProductByBarCode(string barCode);
        /// <summary>
        /// Lists the products under one tree node id; the ProductTree members maintain the tree
        /// itself.
        /// </summary>
        List<Product> GetProductsByTreeId(long treeId);
        List<Product> GetProductsFilter(string keyWord);
        /// <summary>
        /// Duplicate search for products uses its own GetDuplicateProductInput, while clients and
        /// vendors share GetDuplicateInput.
        /// </summary>
        List<Product> GetDuplicateProducts(NorsaLin.Entities.Base.Dto.GetDuplicateProductInput input);
        #endregion

        #region 佣金管理方法
        void CreateCommission(Commission commission);
        void DeleteCommission(int Id);
        /// <summary>
        /// Commissions are listed per product by a long product id, while each commission is
        /// deleted by an int id.
        /// </summary>
        List<Commission> GetCommissions(long ProductId);
        #endregion

        #region 客户树方法 ClientTree
        /// <summary>
        /// Client trees repeat the product tree members one for one.
        /// </summary>
        void CreateClientTree(ClientTree clientTree);
        void UpdateClientTree(ClientTree clientTree);
        void DeleteClientTree(long id);
        List<ClientTree> GetAllClientTrees();
        /// <summary>
        /// As with product trees, the parent id is nullable.
        /// </summary>
        List<ClientTree> GetClientTreeByParent(long? parentId);
        #endregion
        #region 客户信息管理方法 Client
        /// <summary>
        /// Client members mirror the product ones: create, update, delete, batch create, merge, get
        /// by id, get all, paged query, list by tree and keyword filter.
        /// </summary>
        void CreateClient(Client clientTree);
        void UpdateClient(Client clientTree);
        void DeleteClient(long id);
        void BatchCreateClient(List<Client> clientList);
        /// <summary>
        /// Same merge shape as products: a list of source client ids plus one target id.
        /// </summary>
        void MergeClient(List<long> srcClients, long newId);
        Client GetClient(long id);
        List<Client> GetAllClients();
        /// <summary>
        /// Client and vendor paging share the GetClientVendorInput type, so a change to it affects
        /// both queries.
        /// </summary>
        PageResult<Client> GetClients(GetClientVendorInput input);
        List<Client> GetClientsByTreeId(long treeId);
        List<Client> GetClientsFilter(string keyWord);
        /// <summary>
        /// Client prices come back paged, with their own input type.
        /// </summary>
        PageResult<ClientPrice> GetClientPrices(GetClientPriceInput input);
        List<Client> GetDuplicateClients(GetDuplicateInput input);
        #endregion

        #region 供应商树方法 VendorTree
        void CreateVendorTree(VendorTree vendorTree);
        void UpdateVendorTree(VendorTree vendorTree);
        void DeleteVendorTree(long id);
        List<VendorTree> GetAllVendorTrees();
        List<VendorTree> GetVendorTreeByParent(long? parentId);
        #endregion
        #region 供应商信息管理方法 Vendor
        /// <summary>
        /// Vendors repeat the client members one for one, with VendorPrice and GetVendorPriceInput
        /// in place of the client price types.
        /// </summary>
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
        #endregion

        #region 部门方法 Department
        /// <summary>
        /// 新增部门
        /// </summary>
        /// <param name="department"></param>
        void CreateDepartment(Department department);
        /// <summary>
        /// 更新部门
        /// </summary>
        /// <param name="department"></param>
        void UpdateDepartment(Department department);
        /// <summary>
        /// 删除部门
        /// </summary>
        /// <param name="id"></param>
        void DeleteDepartment(long id);
        /// <summary>
        /// Takes a whole list of departments in one call and returns nothing, like the other batch
        /// create members.
        /// </summary>
        void BatchCreateDepartment(List<Department> departmentList);
        /// <summary>
        /// 取得单个部门
        /// </summary>
        /// <param name="Id"></param>
        Department GetDepartment(long Id);
        /// <summary>
        /// 取得所有部门
        /// </summary>
        List<Department> GetAllDepartments();
        /// <summary>
        /// Departments can also be queried by a GetDepartmentInput object, besides the reads by id,
        /// by parent and by keyword.
        /// </summary>
        List<Department> GetDepartments(GetDepartmentInput input);
        /// <summary>
        /// 取得某个父项的部门
        /// </summary>
        /// <param name="parentId">父id</param>
        List<Department> GetDepartmentByParentId(long? parentId);
        /// <summary>
        /// 通过部门取到其下所有职员
        /// </summary>
        /// <param name="Id">部门id</param>
        List<Clerk> GetClerksByDepartment(long Id);
        List<Department> GetDepartmentsFilter(string keyWord);
        #endregion
        #region 职员方法 Clerk
        /// <summary>
        /// Clerks have no tree of their own; GetClerksByDepartment in the department group lists
        /// them per department.
        /// </summary>
        void CreateClerk(Clerk clerk);
        void UpdateClerk(Clerk clerk);
        void DeleteClerk(long id);
        void BatchCreateClerk(List<Clerk> clerkList);
        Clerk GetClerk(long id);
        List<Clerk> GetAllClerks();
        List<Clerk> GetClerks(GetClerkInput input);
        List<Clerk> GetClerksFilter(string keyWord);
        #endregion
        #region 方案方法 Project
        /// <summary>
        /// Projects follow the clerk pattern exactly, with GetProjectInput as the query object.
        /// </summary>
        void CreateProject(Project project);
        void UpdateProject(Project project);
        void DeleteProject(long id);
        void BatchCreateProject(List<Project> projectList);
        Project GetProject(long id);
        List<Project> GetAllProjects();
        List<Project> GetProjects(GetProjectInput input);
        List<Project> GetProjectsFilter(string keyWord);
        #endregion

        #region 结算账户方法 Account
        /// <summary>
        /// Despite the Account names, this group works on SettleAccount entities, not on the
        /// Account type of the admin data access, and it has no batch or query member.
        /// </summary>
        void CreateAccount(SettleAccount account);
        void UpdateAccount(SettleAccount account);
        void DeleteAccount(long id);
        SettleAccount GetSettleAccount(long Id);
        List<SettleAccount> GetAllAccounts();
        #endregion
        #region 结算方式方法 SettleType
        /// <summary>
        /// Settlement types have keyword filtering but no get-by-id member.
        /// </summary>
        void CreateSettleType(SettleType settleType);
        void UpdateSettleType(SettleType settleType);
        void DeleteSettleType(long id);
        List<SettleType> GetAllSettleTypes();
        List<SettleType> GetSettleTypesFilter(string keyWord);
        #endregion


        /// <summary>
        /// 取得所有作业活动
        /// </summary>
        List<Activity> GetAllActivities();
        /// <summary>
        /// 取得所有激活的作业活动
        /// </summary> 
        List<Activity> GetAvailableActivities();
        /// <summary>
        /// 新增作业活动
        /// </summary>
        /// <param name="activity"></param>
        void CreateActivity(Activity activity);
        /// <summary>
        /// 更新作业活动
        /// </summary>
        /// <param name="activity"></param>
        void UpdateActivity(Activity activity);
        /// <summary>
        /// 删除作业活动
        /// </summary>
        /// <param name="Id"></param>
        void DeleteActivity(long Id);
        /// <summary>
        /// 取得单个作业活动
        /// </summary>
        /// <param name="Id"></param> 
        Activity GetActivity(long Id);

        #region 出入库方法
        /// <summary>
        /// 取得所有入库类型
        /// </summary>
        List<StorageType> GetAllStorageTypes();
        /// <summary>
        /// 新增入库类型
        /// </summary>
        /// <param name="storageType"></param>
        void CreateStorageType(StorageType storageType);
        /// <summary>
        /// 更新入库类型
        /// </summary>
        /// <param name="storageType"></param>
        void UpdateStorageType(StorageType storageType);
        /// <summary>
        /// 删除入库类型
        /// </summary>
        /// <param name="Id"></param>
        void DeleteStorageType(long Id);
        /// <summary>
        /// 取得单个入库类型
        /// </summary>
        /// <param name="Id"></param>
        StorageType GetStorageType(long Id);

        /// <summary>
        /// 取得所有出库库类型
        /// </summary>
        List<OutboundType> GetAllOutboundTypes();
        /// <summary>
        /// 新增出库类型
        /// </summary>
        /// <param name="outboundType"></param>
        void CreateOutboundType(OutboundType outboundType);
        /// <summary>
        /// 更新出库类型
        /// </summary>
        /// <param name="outboundType"></param>
        void UpdateOutboundType(OutboundType outboundType);
        /// <summary>
        /// 删除出库类型
        /// </summary>
        /// <param name="Id"></param>
        void DeleteOutboundType(long Id);
        /// <summary>
        /// 取得单个出库类型
        /// </summary>
        /// <param name="Id"></param>
        OutboundType GetOutboundType(long Id);
        #endregion

        #region 销货方法
        /// <summary>
        /// 取得所有发票类型
        /// </summary>
        List<InvoiceType> GetAllInvoiceTypes();
        #endregion

        #region 班组方法
        /// <summary>
        /// 取得所有班组
        /// </summary>
        List<NorsaLin.Entities.Base.Team> GetAllTeams();
        /// <summary>
        /// 新增班组
        /// </summary>
        /// <param name="team"></param>
        void CreateTeam(NorsaLin.Entities.Base.Team team);
        /// <summary>
        /// 删除班组
        /// </summary>
        /// <param name="Id"></param>
        void DeleteTeam(long Id);
        #endregion

        #region 工作流方法
        /// <summary>
        /// 新增工作流
        /// </summary>
        /// <param name="workFlow"></param>
        void CreateWorkFlow(WorkFlow workFlow);
        /// <summary>
        /// 更新工作流
        /// </summary>
        /// <param name="workFlow"></param>
        void UpdateWorkFlow(WorkFlow workFlow);
        /// <summary>
        /// 删除工作流
        /// </summary>
        /// <param name="Id"></param>
        void DeleteWorkFlow(long Id);
        /// <summary>
        /// 取得所有工作流
        /// </summary>
        List<WorkFlow> GetAllWorkFlows();
        #endregion
    }
}
