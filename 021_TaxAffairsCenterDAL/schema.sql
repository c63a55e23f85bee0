-- The tax-affairs centre's database (PostgreSQL): the tables that 010_ManagerDAL and
-- 021_TaxAffairsCenterDAL read and write. .ci/run loads it into a new database.

-- Accounting standards (Standard), taxpayer types (TaxPayerType) and enterprise types (EnterpriseType)
-- that the accounts name.
create table standard (
    id int primary key,
    name varchar(100) not null
);

create table taxpayertype (
    id int primary key,
    name varchar(100) not null
);

create table enterprisetype (
    id int primary key,
    name varchar(100) not null
);

-- Client accounts (账套).
create table account (
    id int primary key,
    code varchar(50),
    name varchar(200),
    taxid varchar(50),
    standardid int,
    enterpriseid int,
    taxpayertypeid int,
    isdeleted boolean not null default false
);

-- A tax category generated for one account and one declaration period (TTaxcentreCategory).
-- getdatastatus: 0 not collected, 2 collected; declarestatus: 0 not declared, 2 declared, 3 failed;
-- cutpaystate: 已缴款 (paid), 未缴款 (unpaid), 无需缴款 (nothing to pay).
create table category (
    category_id bigint primary key,
    accountid int not null,
    period int not null,
    code varchar(50) not null,
    name varchar(100),
    startdate date not null,
    enddate date not null,
    getdatastatus int not null default 0,
    declarestatus int not null default 0,
    cutpaystate varchar(20),
    ybtse numeric(18,2) not null default 0,
    isdeleted boolean not null default false
);

-- Signing (法人) information of an account, and the templates it is copied from.
create table legalperson (
    legal_person_id serial primary key,
    name varchar(100),
    address varchar(200),
    telephone varchar(50),
    fax varchar(50),
    opposite_account varchar(100),
    opposite_account_number varchar(50),
    accountid int not null,
    firstperiod date
);

create table legalperson_template (
    legal_person_id serial primary key,
    name varchar(100),
    address varchar(200),
    telephone varchar(50),
    fax varchar(50),
    opposite_account varchar(100),
    opposite_account_number varchar(50),
    is_default boolean not null default false
);

create table setting_info (
    firstperiod date not null
);

-- AccountTaxCategory
create table t_account_tax_category (
    id serial primary key,
    accountid int not null,
    custype int not null default 0,
    periodtype int not null default 0,
    code varchar(50) not null,
    name varchar(100),
    isdeleted boolean not null default false
);

-- AccountTaxBase, with the registration sequence number (登记序号) beside it.
create table t_account_tax_base (
    id bigserial primary key,
    accountid int not null unique,
    declaremethod varchar(50),
    username varchar(100),
    userpassword varchar(100),
    certpassword varchar(100),
    isgoods boolean not null default false,
    isserv boolean not null default false,
    collectmethod int not null default 0,
    approvalamount numeric(18,2) not null default 0,
    isdiff boolean not null default false,
    ishightech boolean not null default false,
    issmallprofit boolean not null default false,
    istechnological boolean not null default false,
    isshareholding boolean not null default false,
    isdeduction boolean not null default false,
    operatorman varchar(50),
    operatorcardno varchar(50),
    createtime timestamp not null default now(),
    islifeservice boolean,
    rsv1 varchar(200),
    rsv2 varchar(200),
    rsv3 varchar(200),
    djxh varchar(50)
);

-- AccountEmployee: employees of an account in a month (yyyyMM).
create table t_account_employee (
    id serial primary key,
    accountid int not null,
    month int not null,
    quantity int not null default 0
);

-- TTaxcentreCategoryInitData: a category's opening (期初) data.
create table t_taxcentre_category_initdata (
    categoryid bigint primary key,
    accountid int,
    curinitdata text,
    createtime timestamp not null default now()
);

-- TTaxObsoleteRecords: declarations voided (作废).
create table t_tax_obsolete_records (
    id bigint primary key,
    clienthid varchar(100),
    accountid int not null,
    code varchar(50),
    createtime timestamp not null,
    startdate date,
    enddate date,
    reason varchar(500),
    userid int not null default 0,
    isupload boolean not null default false
);

-- TTaxcentreReport: the declaration forms of a category.
create table t_taxcentre_report (
    id bigserial primary key,
    categoryid bigint not null,
    code varchar(50) not null,
    data text,
    seq int not null default 0
);

-- TTaxCentreReportField: the fields of a form.
create table t_taxcentre_report_field (
    id bigserial primary key,
    reportid bigint not null,
    code varchar(50) not null,
    value text
);

-- Which accounts have their data initialised for a declaration period.
create table t_taxcentre_data_init (
    id bigint primary key,
    period int not null,
    accountid int not null,
    isinit boolean not null,
    unique (period, accountid)
);

-- The registration key and identity number (one row).
create table t_reg_info (
    id int primary key,
    regkey varchar(500),
    identityno varchar(50)
);

-- ProxyChannelReg: the proxy channel's login (one row).
create table t_proxy_channel_reg (
    id varchar(50) primary key,
    proxytaxno varchar(50),
    legalidentityno varchar(50),
    proxyloginpwd varchar(100)
);

-- TaxFeeManagement: the items of a fee under its serial number; status 1 marks them to be deducted.
create table t_tax_fee_management (
    accountid int not null,
    fee_serial_num varchar(50) not null,
    pz_num varchar(50),
    item_idx int not null,
    happen_date date not null,
    fee_type varchar(50),
    transaction_company varchar(200),
    account_type varchar(100),
    amount numeric(18,2) not null default 0,
    remark varchar(500),
    status int not null default 0,
    primary key (fee_serial_num, item_idx)
);

-- Sales invoices (ListSaleInvoice) and their lines (ListSaleInvoiceDetail). status: 0 normal,
-- 1 voided (作废); sourceimport: 1 航信, 2 百旺, 3 宽孤.
create table list_sale_invoice (
    id bigint primary key,
    accountid int not null,
    code varchar(20),
    no varchar(20),
    date date not null,
    saletaxid varchar(50),
    amount numeric(18,2) not null default 0,
    status int not null default 0,
    sourceimport int not null default 0
);

create table list_sale_invoice_detail (
    id bigint primary key,
    invoiceid bigint not null,
    commoditycode varchar(50)
);
