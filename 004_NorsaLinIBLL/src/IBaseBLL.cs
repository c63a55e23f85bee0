using System.Collections.Generic;
using NorsaLin.Entities;
using NorsaLin.Entities.Base;
using NorsaLin.Entities.Base.Dto;
using NorsaLin.Entities.Dto;
using NorsaLin.Entities.EntityBase;
namespace NorsaLin.IBLL
{
    /// <summary>
    /// Master data contract. Units, currencies and commissions are deleted by int id, while stocks,
    /// trees, products, clients, vendors, departments, clerks, projects, accounts and the remaining
    /// types use long ids, so ids from the two groups are not interchangeable without conversion.
    /// Units, currencies and teams have create and delete but no update, so this contract can only
    /// add or remove them.
    /// </summary>
    public interface IBaseBLL
    {
        #region 基础资料:计量单位
        /// <summary>
        /// 获取所有计量单位
        /// </summary>
        /// <returns></returns>
        List<Unit> GetAllUnits();

        /// <summary>
        /// 新建计量单位
        /// </summary>
        /// <param name="unit"></param>
        void CreateUnit(Unit unit);

        /// <summary>
        /// 删除计量单位
        /// </summary>
        /// <param name="Id"></param>
        void DeleteUnit(int Id);
        #endregion

        #region 基础资料:币种
        /// <summary>
        /// 获取所有币种
        /// </summary>
        /// <returns></returns>
        List<Currency> GetAllCurrency();

        /// <summary>
        /// 新建币种
        /// </summary>
        /// <param name="currency"></param>
        void CreateCurrency(Currency currency);

        /// <summary>
        /// 删除币种
        /// </summary>
        /// <param name="Id"></param>
        void DeleteCurrency(int Id);
        #endregion

        #region 基础资料:纳税人类型
        /// <summary>
        /// 获取所有纳税人类型
        /// </summary>
        /// <returns></returns>
        List<TaxPayerType> GetAllTaxPayerTypes();
        #endregion

        #region 基础资料:地址类型
        /// <summary>
        /// 获取所有地址类型
        /// </summary>
        /// <returns></returns>
        List<AddressType> GetAddressTypes();
        #endregion

        #region 仓库管理
        /// <summary>
        /// 新建仓库
        /// </summary>
        /// <param name="stock"></param>
        void CreateStock(Stock stock);

        /// <summary>
        /// 修改仓库
        /// </summary>
        /// <param name="stock"></param>
        void UpdateStock(Stock stock);

        /// <summary>
        /// 删除仓库
        /// </summary>
        /// <param name="id"></param>
        void DeleteStock(long id);

        /// <summary>
        /// 批量新建仓库
        /// </summary>
        /// <param name="stockList"></param>
        void BatchCreateStock(List<Stock> stockList);

        /// <summary>
        /// 获取所有仓库
        /// </summary>
        /// <returns></returns>
        List<Stock> GetAllStocks();

        /// <summary>
        /// 根据关键词获取仓库
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        List<Stock> GetStocks(GetStockInput input);

        /// <summary>
        /// 获取下拉框仓库列表
        /// </summary>
        /// <param name="keyWord"></param>
        /// <returns></returns>
        List<Stock> GetStocksFilter(string keyWord);
        #endregion

        #region 产品目录管理
        /// <summary>
        /// 新建产品目录
        /// </summary>
        /// <param name="productTree"></param>
        void CreateProductTree(ProductTree productTree);

        /// <summary>
        /// 修改产品目录
        /// </summary>
        /// <param name="productTree"></param>
        void UpdateProductTree(ProductTree productTree);

        /// <summary>
        /// 删除产品目录
        /// </summary>
        /// <param name="id"></param>
        void DeleteProductTree(long id);

        /// <summary>
        /// 获取所有产品目录
        /// </summary>
        /// <returns></returns>
        List<ProductTree> GetAllProductTrees();

        /// <summary>
        /// 根据父节点编号获取产品目录
        /// </summary>
        /// <param name="parentId"></param>
        /// <returns></returns>
        List<ProductTree> GetProductTreeByParent(long? parentId);
        #endregion

        #region 产品管理
        /// <summary>
        /// 新建产品
        /// </summary>
        /// <param name="product"></param>
        void CreateProduct(Product product);

        /// <summary>
        /// 修改产品
        /// </summary>
        /// <param name="product"></param>
        void UpdateProduct(Product product);

        /// <summary>
        /// 删除单个产品
        /// </summary>
        /// <param name="id"></param>
        void DeleteProduct(long id);

        /// <summary>
        /// 批量新建产品
        /// </summary>
        /// <param name="productList"></param>
        void BatchCreateProduct(List<Product> productList);

        /// <summary>
        /// Merges the products listed in srcProducts into the product with id newId. MergeClient
        /// and MergeVendor use the same shape: a list of source ids plus one target id. The
        /// signature does not stop newId from also appearing in the source list.
        /// </summary>
        void MergeProduct(List<long> srcProducts, long newId);

        /// <summary>
        /// 根据ID获取产品
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Product GetProduct(long id);

        /// <summary>
        /// 分页获取产品(关键词)
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        PageResult<Product> GetProducts(GetProductInput input);

        /// <summary>
        /// 获取所有产品
        /// </summary>
        /// <returns></returns>
        List<Product> GetAllProducts();

        /// <summary>
        /// 根据BarCode 获取产品
        /// </summary>
        /// <param name="barCode"></param>
        /// <returns></returns>
        Product GetProductByBarCode(string barCode);

        /// <summary>
        /// 根据父节点获取产品
        /// </summary>
        /// <param name="treeId"></param>
        /// <returns></returns>
        List<Product> GetProductsByTreeId(long treeId);

        /// <summary>
        /// 获取全部产品或者筛选
        /// </summary>
        /// <param name="keyWord"></param>
        /// <returns></returns>
        List<Product> GetProductsFilter(string keyWord);

        /// <summary>
        /// 查找重复的产品
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        List<Product> GetDuplicateProducts(GetDuplicateProductInput input);
        #endregion

        #region 价格政策批次价格
        /// <summary>
        /// 新建不同批次产品价格
        /// </summary>
        /// <param name="commission"></param>
        void CreateCommission(Commission commission);

        /// <summary>
        /// 删除不同批次产品价格
        /// </summary>
        /// <param name="Id"></param>
        void DeleteCommission(int Id);

        /// <summary>
        /// 依据产品编号获取价格政策
        /// </summary>
        /// <param name="ProductId"></param>
        /// <returns></returns>
        List<Commission> GetCommissions(long ProductId);

        #endregion

        #region 客户目录管理
        /// <summary>
        /// 新建客户目录
        /// </summary>
        /// <param name="clientTree"></param>
        void CreateClientTree(ClientTree clientTree);

        /// <summary>
        /// 修改客户目录
        /// </summary>
        /// <param name="clientTree"></param>
        void UpdateClientTree(ClientTree clientTree);

        /// <summary>
        /// 删除客户目录
        /// </summary>
        /// <param name="id"></param>
        void DeleteClientTree(long id);

        /// <summary>
        /// 获取所有客户目录
        /// </summary>
        /// <returns></returns>
        List<ClientTree> GetAllClientTrees();

        /// <summary>
        /// 根据父节点编号获取客户目录
        /// </summary>
        /// <param name="parentId"></param>
        /// <returns></returns>
        List<ClientTree> GetClientTreeByParent(long? parentId);
        #endregion

        #region 客户管理
        /// <summary>
        /// 新建客户
        /// </summary>
        /// <param name="clientTree"></param>
        void CreateClient(Client clientTree);

        /// <summary>
        /// 修改客户
        /// </summary>
        /// <param name="clientTree"></param>
        void UpdateClient(Client clientTree);

        /// <summary>
        /// 删除客户
        /// </summary>
        /// <param name="id"></param>
        void DeleteClient(long id);

        /// <summary>
        /// 批量新建客户
        /// </summary>
        /// <param name="clientList"></param>
        void BatchCreateClient(List<Client> clientList);

        /// <summary>
        /// 客户合并
        /// </summary>
        /// <param name="srcClients"></param>
        /// <param name="newId"></param>
        void MergeClient(List<long> srcClients, long newId);

        /// <summary>
        /// 根据ID获取客户
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Client GetClient(long id);

        /// <summary>
        /// 获取所有客户
        /// </summary>
        /// <returns></returns>
        List<Client> GetAllClients();

        /// <summary>
        /// 分页获取客户
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        PageResult<Client> GetClients(GetClientVendorInput input);

        /// <summary>
        /// 根据父节点获取客户
        /// </summary>
        /// <param name="treeId"></param>
        /// <returns></returns>
        List<Client> GetClientsByTreeId(long treeId);

        /// <summary>
        /// 下拉框客户查询
        /// </summary>
        /// <param name="keyWord"></param>
        /// <returns></returns>
        List<Client> GetClientsFilter(string keyWord);
        #endregion

        #region 客户个性化价格
        /// <summary>
        /// Returns one page of client prices as a PageResult, chosen by GetClientPriceInput, rather
        /// than the full set. Callers that need every row must walk the pages.
        /// </summary>
        PageResult<ClientPrice> GetClientPrices(GetClientPriceInput input);
        #endregion

        #region 客户重复列表
        /// <summary>
        /// 重复客户查询
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        List<Client> GetDuplicateClients(GetDuplicateInput input);
        #endregion

        #region 供应商目录管理
        /// <summary>
        /// Vendor tree nodes are created and updated from whole VendorTree objects, but deleted by
        /// long id only.
        /// </summary>
        void CreateVendorTree(VendorTree vendorTree);
        void UpdateVendorTree(VendorTree vendorTree);
        void DeleteVendorTree(long id);
        /// <summary>
        /// It sits among the tree operations but takes vendor ids and a target vendor id, in the
        /// same shape as MergeClient and MergeProduct.
        /// </summary>
        void MergeVendor(List<long> srcVendors, long newId);
        /// <summary>
        /// Returns all tree nodes as one flat list; GetVendorTreeByParent below narrows it to a
        /// single parent.
        /// </summary>
        List<VendorTree> GetAllVendorTrees();
        /// <summary>
        /// parentId is nullable, unlike the plain long treeId taken by GetVendorsByTreeId, so a
        /// tree query can be made without a parent id.
        /// </summary>
        List<VendorTree> GetVendorTreeByParent(long? parentId);
        #endregion

        #region 供应商管理
        /// <summary>
        /// Creates a single vendor from a Vendor entity; BatchCreateVendor takes many at once.
        /// </summary>
        void CreateVendor(Vendor vendorTree);
        void UpdateVendor(Vendor vendorTree);
        /// <summary>
        /// Vendors are deleted by the same long id used by GetVendor and MergeVendor.
        /// </summary>
        void DeleteVendor(long id);
        /// <summary>
        /// Takes the whole list in one call; the signature also admits an empty list.
        /// </summary>
        void BatchCreateVendor(List<Vendor> vendorList);
        Vendor GetVendor(long id);
        /// <summary>
        /// Returns the full list unpaged; GetVendors below is the paged alternative.
        /// </summary>
        List<Vendor> GetAllVendors();
        /// <summary>
        /// Shares GetClientVendorInput with GetClients, so a change to that input type affects both
        /// client and vendor paging.
        /// </summary>
        PageResult<Vendor> GetVendors(GetClientVendorInput input);
        /// <summary>
        /// treeId is a plain long, so a node id is always required here.
        /// </summary>
        List<Vendor> GetVendorsByTreeId(long treeId);
        /// <summary>
        /// Keyword lookup for drop-down lists, in the same form as GetClientsFilter and
        /// GetProductsFilter.
        /// </summary>
        List<Vendor> GetVendorsFilter(string keyWord);
        #endregion

        #region 供应商个性化价格
        /// <summary>
        /// Paged like GetClientPrices, but driven by its own GetVendorPriceInput.
        /// </summary>
        PageResult<VendorPrice> GetVendorPrices(GetVendorPriceInput input);
        #endregion
        #region 供应商重复列表
        /// <summary>
        /// 重复供应商查询
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        List<Vendor> GetDuplicateVendors(GetDuplicateInput input);
        #endregion

        #region 部门管理
        /// <summary>
        /// 新建部门
        /// </summary>
        /// <param name="department"></param>
        void CreateDepartment(Department department);

        /// <summary>
        /// 修改部门
        /// </summary>
        /// <param name="department"></param>
        void UpdateDepartment(Department department);

        /// <summary>
        /// 删除部门
        /// </summary>
        /// <param name="id"></param>
        void DeleteDepartment(long id);

        /// <summary>
        /// 批量新建部门
        /// </summary>
        /// <param name="departmentList"></param>
        void BatchCreateDepartment(List<Department> departmentList);

        /// <summary>
        /// 根据ID获取部门
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        Department GetDepartment(long Id);

        /// <summary>
        /// 获取所有部门
        /// </summary>
        /// <returns></returns>
        List<Department> GetAllDepartments();

        /// <summary>
        /// Filters by GetDepartmentInput and returns a plain List, not a PageResult, so all matches
        /// come back in one call.
        /// </summary>
        List<Department> GetDepartments(GetDepartmentInput input);

        /// <summary>
        /// 根据父节点获取部门
        /// </summary>
        /// <param name="parentId"></param>
        /// <returns></returns>
        List<Department> GetDepartmentByParentId(long? parentId);

        /// <summary>
        /// 根据节点获取职员
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        List<Clerk> GetClerksByDepartment(long Id);

        /// <summary>
        /// 根据屏幕输入获取相应的部门列表
        /// </summary>
        /// <param name="keyWord"></param>
        /// <returns></returns>
        List<Department> GetDepartmentsFilter(string keyWord);
        #endregion

        #region 职员管理
        /// <summary>
        /// 新建职员
        /// </summary>
        /// <param name="clerk"></param>
        void CreateClerk(Clerk clerk);

        /// <summary>
        /// 修改职员
        /// </summary>
        /// <param name="clerk"></param>
        void UpdateClerk(Clerk clerk);

        /// <summary>
        /// 删除职员
        /// </summary>
        /// <param name="id"></param>
        void DeleteClerk(long id);

        /// <summary>
        /// 批量新建职员
        /// </summary>
        /// <param name="clerkList"></param>
        void BatchCreateClerk(List<Clerk> clerkList);

        /// <summary>
        /// 根据ID获取职员
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Clerk GetClerk(long id);

        /// <summary>
        /// 获取所有职员
        /// </summary>
        /// <returns></returns>
        List<Clerk> GetAllClerks();

        /// <summary>
        /// 根据条件筛选职员
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        List<Clerk> GetClerks(GetClerkInput input);

        /// <summary>
        /// 下拉框模糊查找职员
        /// </summary>
        /// <param name="keyWord"></param>
        /// <returns></returns>
        List<Clerk> GetClerksFilter(string keyWord);
        #endregion

        #region 项目管理
        /// <summary>
        /// 新建项目
        /// </summary>
        /// <param name="project"></param>
        void CreateProject(Project project);

        /// <summary>
        /// 修改项目
        /// </summary>
        /// <param name="project"></param>
        void UpdateProject(Project project);

        /// <summary>
        /// 删除项目
        /// </summary>
        /// <param name="id"></param>
        void DeleteProject(long id);

        /// <summary>
        /// 批量新建
        /// </summary>
        /// <param name="projectList"></param>
        void BatchCreateProject(List<Project> projectList);

        /// <summary>
        /// 根据ID获取项目
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Project GetProject(long id);

        /// <summary>
        /// 获取所有项目
        /// </summary>
        /// <returns></returns>
        List<Project> GetAllProjects();

        /// <summary>
        /// 根据条件筛选项目
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        List<Project> GetProjects(GetProjectInput input);

        /// <summary>
        /// 下拉框模糊查询项目
        /// </summary>
        /// <param name="keyWord"></param>
        /// <returns></returns>
        List<Project> GetProjectsFilter(string keyWord);
        #endregion

        #region 结算账户
        /// <summary>
        /// 新建账户
        /// </summary>
        /// <param name="account"></param>
        void CreateAccount(SettleAccount account);

        /// <summary>
        /// 更新账户
        /// </summary>
        /// <param name="account"></param>
        void UpdateAccount(SettleAccount account);

        /// <summary>
        /// 删除账户
        /// </summary>
        /// <param name="id"></param>
        void DeleteAccount(long id);

        /// <summary>
        /// 获取账户信息
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        SettleAccount GetSettleAccount(long Id);

        /// <summary>
        /// 获取所有账户
        /// </summary>
        /// <returns></returns>
        List<SettleAccount> GetAllAccounts();

        #endregion

        #region 结算方式
        /// <summary>
        /// 新建结算方式
        /// </summary>
        /// <param name="settleType"></param>
        void CreateSettleType(SettleType settleType);

        /// <summary>
        /// 更新结算方式
        /// </summary>
        /// <param name="settleType"></param>
        void UpdateSettleType(SettleType settleType);

        /// <summary>
        /// 删除结算方式
        /// </summary>
        /// <param name="id"></param>
        void DeleteSettleType(long id);

        /// <summary>
        /// 获取所有结算方式
        /// </summary>
        /// <returns></returns>
        List<SettleType> GetAllSettleTypes();

        /// <summary>
        /// 下拉框模糊查找结算方式
        /// </summary>
        /// <param name="keyWord"></param>
        /// <returns></returns>
        List<SettleType> GetSettleTypesFilter(string keyWord);
        #endregion

        #region 工商费用项目
        /// <summary>
        /// 获得工商费用类目
        /// </summary>
        /// <returns></returns>
        List<Activity> GetAllActivities();

        /// <summary>
        /// 获得可用工商费用类目
        /// </summary>
        /// <returns></returns>
        List<Activity> GetAvailableActivities();

        /// <summary>
        /// 增加工商费用类目
        /// </summary>
        /// <param name="activity"></param>
        void CreateActivity(Activity activity);

        /// <summary>
        /// 修改工商费用类目
        /// </summary>
        /// <param name="activity"></param>
        void UpdateActivity(Activity activity);

        /// <summary>
        /// 删除工商费用类目
        /// </summary>
        /// <param name="Id"></param>
        void DeleteActivity(long Id);

        /// <summary>
        /// 根据Id获取费用类目
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        Activity GetActivity(long Id);
        #endregion

        #region 存储类型
        /// <summary>
        /// 获得存储类型
        /// </summary>
        /// <returns></returns>
        List<StorageType> GetAllStorageTypes();

        /// <summary>
        /// 增加存储类型
        /// </summary>
        /// <param name="storageType"></param>
        void CreateStorageType(StorageType storageType);

        /// <summary>
        /// 修改存储类型
        /// </summary>
        /// <param name="storageType"></param>
        void UpdateStorageType(StorageType storageType);

        /// <summary>
        /// 删除存储类型
        /// </summary>
        /// <param name="Id"></param>
        void DeleteStorageType(long Id);

        /// <summary>
        /// 根据Id获取存储类型
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        StorageType GetStorageType(long Id);
        #endregion

        #region 销售类型
        /// <summary>
        /// 获得销售类型
        /// </summary>
        /// <returns></returns>
        List<OutboundType> GetAllOutboundTypes();

        /// <summary>
        /// 增加销售类型
        /// </summary>
        /// <param name="outboundType"></param>
        void CreateOutboundType(OutboundType outboundType);

        /// <summary>
        /// 修改销售类型
        /// </summary>
        /// <param name="outboundType"></param>
        void UpdateOutboundType(OutboundType outboundType);

        /// <summary>
        /// 删除销售类型
        /// </summary>
        /// <param name="Id"></param>
        void DeleteOutboundType(long Id);

        /// <summary>
        /// 根据Id获取销售类型
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        OutboundType GetOutboundType(long Id);
        #endregion

        #region 发票类型
        /// <summary>
        /// 获得发票类型
        /// </summary>
        /// <returns></returns>
        List<InvoiceType> GetAllInvoiceTypes();
        #endregion

        #region 战区管理
        /// <summary>
        /// 获取所有战区
        /// </summary>
        /// <returns></returns>
        List<Team> GetAllTeams();

        /// <summary>
        /// 新建战区
        /// </summary>
        /// <param name="team"></param>
        void CreateTeam(Team team);

        /// <summary>
        /// 删除战区
        /// </summary>
        /// <param name="Id"></param>
        void DeleteTeam(long Id);
        #endregion

        #region 工作流管理
        /// <summary>
        /// 新增工作流
        /// </summary>
        /// <param name="workFlow"></param>
        void CreateWorkFlow(WorkFlow workFlow);

        /// <summary>
        /// 修改工作流
        /// </summary>
        /// <param name="workFlow"></param>
        void UpdateWorkFlow(WorkFlow workFlow);

        /// <summary>
        /// 删除工作流
        /// </summary>
        /// <param name="Id"></param>
        void DeleteWorkFlow(long Id);

        /// <summary>
        /// 获取所有工作流
        /// </summary>
        /// <returns></returns>
        List<WorkFlow> GetAllWorkFlows();
        #endregion
    }
}
