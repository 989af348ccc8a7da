-- The customs program's database: schema and first data.
-- Plain SQL that SQLite runs as it is (the server stand-in runs this file on a new database).
-- Ids handed out by the server (sys_tableid) start above every id used here (all below 1000).
-- Declaration dates are varchar: the client writes them as 'yyyy/MM/dd' strings.

-- ---------------------------------------------------------------- users, codes, modules

create table Customs_User (
    UserId integer primary key,
    UserName varchar(50),
    Password varchar(50),
    ifaudit varchar(10)
);
insert into Customs_User (UserId, UserName, Password, ifaudit) values (1, 'admin', '123456', '否');

create table sys_code (
    codeid integer primary key,
    codeclass varchar(30),
    code varchar(30),
    cname varchar(50),
    flag varchar(1)
);
insert into sys_code (codeid, codeclass, code, cname, flag) values (1, 'currency', 'CNY', '人民币', 'Y');
insert into sys_code (codeid, codeclass, code, cname, flag) values (2, 'currency', 'USD', '美元', 'Y');
insert into sys_code (codeid, codeclass, code, cname, flag) values (3, 'currency', 'EUR', '欧元', 'Y');
insert into sys_code (codeid, codeclass, code, cname, flag) values (4, 'currency', 'JPY', '日元', 'N');
insert into sys_code (codeid, codeclass, code, cname, flag) values (5, 'transmode', '2', '水路运输', 'Y');
insert into sys_code (codeid, codeclass, code, cname, flag) values (6, 'transmode', '4', '公路运输', 'Y');
insert into sys_code (codeid, codeclass, code, cname, flag) values (7, 'transmode', '5', '航空运输', 'Y');

create table sys_module (
    ModuleXh integer primary key,
    ModuleName varchar(50),
    FormName varchar(100)
);
insert into sys_module (ModuleXh, ModuleName, FormName) values (1, '内部消息', 'customs.FrmTrend');
insert into sys_module (ModuleXh, ModuleName, FormName) values (2, '幂表设置', 'customs.setsystem.FrmSetQp');
insert into sys_module (ModuleXh, ModuleName, FormName) values (3, '滞纳金确认', 'customs.FrmLatePayFee');
insert into sys_module (ModuleXh, ModuleName, FormName) values (4, '待退税', 'customs.FrmNotReturn');
insert into sys_module (ModuleXh, ModuleName, FormName) values (5, '待核销', 'customs.FrmNotComplete');
insert into sys_module (ModuleXh, ModuleName, FormName) values (6, '生成单证', 'customs.FrmCreateReport');

create table Customs_MyWork (
    MyWorkId integer primary key,
    UserId int,
    ModuleXh int,
    ConfigName varchar(50),
    OrderNo int
);
insert into Customs_MyWork (MyWorkId, UserId, ModuleXh, ConfigName, OrderNo) values (1, 1, 1, '内部消息', 1);
insert into Customs_MyWork (MyWorkId, UserId, ModuleXh, ConfigName, OrderNo) values (2, 1, 2, '幂表设置', 2);

create table sys_qp (
    QpId integer primary key,
    QpName varchar(50),
    QpValue decimal(18,4),
    Memo varchar(100)
);
insert into sys_qp (QpId, QpName, QpValue, Memo) values (1, '汇率幂', 1.0000, '默认');
insert into sys_qp (QpId, QpName, QpValue, Memo) values (2, '费率幂', 0.5000, '默认');

-- ---------------------------------------------------------------- server counters

create table sys_tableid (
    tablename varchar(50) primary key,
    lastid integer
);
insert into sys_tableid (tablename, lastid) values ('customs_datasource', 1000);
insert into sys_tableid (tablename, lastid) values ('customsdetail_datasource', 1000);
insert into sys_tableid (tablename, lastid) values ('customstruck_datasource', 1000);
insert into sys_tableid (tablename, lastid) values ('customsbill_datasource', 1000);
insert into sys_tableid (tablename, lastid) values ('charges_datasource', 1000);

create table sys_billno (
    billtype varchar(20),
    billdate varchar(8),
    lastno int,
    primary key (billtype, billdate)
);

-- ---------------------------------------------------------------- reminders of the my-work page

create table BGShipRecord (
    BGShipID integer primary key,
    BGShipBatch varchar(50),
    ModId varchar(20),
    FeeType varchar(20),
    Amount decimal(18,2),
    WorkStatus varchar(20),
    PayStatus varchar(20),
    TaxReturnStatus varchar(20),
    RetrieveStatus varchar(20)
);

create table LateFee (
    LateFeeID integer primary key,
    ModId varchar(20),
    BillNo varchar(50),
    LateDay int,
    LateAmt decimal(18,2),
    EndDate datetime,
    IfExclude int,
    IfPay int
);

create table Customs_UserEmail (
    EmailID integer primary key,
    UserId int,
    SendUser varchar(50),
    Title varchar(100),
    Content varchar(1000),
    SendDate datetime,
    IfRead int
);

create table custrends_datasource (
    trendid integer primary key,
    userid int,
    title varchar(100),
    content varchar(1000),
    flag varchar(1),
    createdate datetime
);

-- ---------------------------------------------------------------- declarations

create table customs_datasource (
    customsid integer primary key,
    billno varchar(50),
    stype varchar(10),
    billtype varchar(20),
    billstatus varchar(20),
    customsdate varchar(20),
    declareno varchar(50),
    wrienos varchar(50),
    entryid varchar(50),
    entryname varchar(100),
    entrytype varchar(20),
    contractno varchar(50),
    licenseno varchar(50),
    approvalno varchar(50),
    waybillno varchar(50),
    cbwayno varchar(50),
    chgdailyno varchar(50),
    declregcode varchar(50),
    cbebcode varchar(50),
    cbebname varchar(100),
    donecode varchar(50),
    donename varchar(100),
    agentcode varchar(50),
    agentname varchar(100),
    ownername varchar(100),
    ownercode varchar(50),
    tradename varchar(100),
    tradecode varchar(50),
    tradetype varchar(20),
    tradeno varchar(50),
    tradecountry varchar(50),
    OriginaCountry varchar(50),
    portcode varchar(20),
    districtcode varchar(20),
    destcode varchar(20),
    transmode varchar(20),
    cutmode varchar(20),
    currency varchar(20),
    wrapcode varchar(20),
    feemark varchar(20),
    insurmark varchar(20),
    othermark varchar(20),
    supper_name varchar(100),
    vessel varchar(50),
    voyage varchar(50),
    cargocode varchar(50),
    cyortype varchar(20),
    GArrivalNo varchar(50),
    receipt varchar(50),
    packing varchar(50),
    tallyno varchar(50),
    packno int,
    printtimes int,
    carweight decimal(18,4),
    gweight decimal(18,4),
    customsamt decimal(18,2),
    iopfee decimal(18,2),
    forkliftamt decimal(18,2),
    staffamt decimal(18,2),
    otheramt decimal(18,2),
    workamt decimal(18,2),
    rentamt decimal(18,2),
    noworkamt decimal(18,2),
    totalamt decimal(18,2),
    freightamt decimal(18,2),
    premiumamt decimal(18,2),
    insuranceamt decimal(18,2),
    commissionamt decimal(18,2),
    deductionamt decimal(18,2),
    outlayamt decimal(18,2),
    taxamt decimal(18,2),
    gtaxamt decimal(18,2),
    lifeamt decimal(18,2),
    delegateamt decimal(18,2),
    testingexpamt decimal(18,2),
    traincostsamt decimal(18,2),
    collectamt decimal(18,2),
    freeamt decimal(18,2),
    advancecost decimal(18,2),
    PreviewAmt decimal(18,2),
    cifamt decimal(18,2),
    exprate decimal(18,2),
    isretrieve varchar(1),
    iscreate varchar(1),
    ishqcheck varchar(1),
    isinit varchar(1),
    startdate varchar(20),
    starttime varchar(20),
    completedate varchar(20),
    completetime varchar(20),
    CompleteSata varchar(20),
    timeused int,
    stevedore varchar(50),
    stevedoreno varchar(50),
    fworker varchar(50),
    fworkerno varchar(50),
    gateimgfile varchar(200),
    containerinfo varchar(500),
    finallyrmarks varchar(500),
    memo varchar(500),
    notes varchar(500),
    checkstatus varchar(1),
    checkby varchar(50),
    checkdate varchar(20),
    createby varchar(50),
    createdate varchar(20),
    editdate varchar(20)
);

create table customsdetail_datasource (
    customsdetailid integer primary key,
    customsid int,
    customstruckid int,
    struck int,
    stype varchar(10),
    goods_rtid varchar(50),
    wrienod int,
    CargoDescriptionC varchar(200),
    CargoDescriptionE varchar(200),
    CargoHSCode varchar(20),
    MaterialCode varchar(50),
    MaterialDesc varchar(200),
    MarkNo varchar(100),
    OriginaCountry varchar(50),
    OriginaName varchar(50),
    qty decimal(18,4),
    qtyunit varchar(20),
    qtyunit1 varchar(20),
    qtyunit3 decimal(18,4),
    qtyunit5 decimal(18,4),
    InputUnit varchar(20),
    InputPrice decimal(18,4),
    InputTotalPrice decimal(18,2),
    InputGWeight decimal(18,4),
    InputVolume decimal(18,4),
    LbsWeight decimal(18,4),
    KgsWeight decimal(18,4),
    GoodsCount decimal(18,4),
    TypeOfPallet int,
    shelfid varchar(50),
    checkamt decimal(18,2),
    goodsmarks varchar(200),
    Remarks varchar(500),
    isretrieve varchar(1)
);

create table customstruck_datasource (
    customstruckid integer primary key,
    customsid int,
    supper_type varchar(20),
    supper_no varchar(50),
    supper_name varchar(100),
    adress varchar(200),
    containerno varchar(50),
    sealno varchar(50),
    containertype varchar(20),
    gweight decimal(18,4),
    memo varchar(500),
    isretrieve varchar(1)
);

create table customsbill_datasource (
    customsbillid integer primary key,
    customsid int,
    billname varchar(100),
    filename varchar(200),
    filetype varchar(50),
    memo varchar(500),
    createdate varchar(20),
    isretrieve varchar(1)
);

-- the declaration's way through customs (轨迹)
create table customs_tackar (
    daokeson integer primary key,
    customsid int,
    trackdate datetime,
    trackstatus varchar(50),
    description varchar(200),
    operator varchar(50)
);

-- goods moved in or out of the store against a declaration
create table inout_datasource (
    inoutid integer primary key,
    customsid int,
    inouttype varchar(10),
    goods_rtid int,
    qty decimal(18,4),
    inoutdate datetime
);

create table radar_records (
    recordid integer primary key,
    _key varchar(50),
    recorddate datetime,
    memo varchar(200)
);

-- ---------------------------------------------------------------- fees

create table get_formula (
    formulaid integer primary key,
    application varchar(50),
    feename varchar(50),
    price decimal(18,2),
    memo varchar(100)
);
insert into get_formula (formulaid, application, feename, price, memo) values (1, '报关', '报关费', 10.00, '每件');
insert into get_formula (formulaid, application, feename, price, memo) values (2, '查验', '查验费', 2.50, '每件');

create table charges_datasource (
    chargeid integer primary key,
    sourcekey int,
    sheettype varchar(20),
    feename varchar(50),
    amount decimal(18,2),
    createby varchar(50),
    createdate datetime
);

create table backcharging_datasource (
    backchargeid integer primary key,
    sourcekey int,
    sheettype varchar(20),
    feename varchar(50),
    amount decimal(18,2),
    createby varchar(50),
    createdate datetime
);

-- ---------------------------------------------------------------- contracts, parties, store, goods

create table contract_datasource (
    contractid integer primary key,
    contracttype varchar(10),
    contractno varchar(50),
    clientname varchar(100),
    signdate varchar(20),
    amount decimal(18,2),
    sheetstatus varchar(1)
);
insert into contract_datasource (contractid, contracttype, contractno, clientname, signdate, amount, sheetstatus) values (1, 'MAIN', 'HT0001', '示例客户', '2024/01/01', 10000.00, 'Y');
insert into contract_datasource (contractid, contracttype, contractno, clientname, signdate, amount, sheetstatus) values (2, 'SECOND', 'HT0001-1', '示例客户', '2024/02/01', 2000.00, 'Y');

create table orgs_datasource (
    orgsid integer primary key,
    orgsno varchar(50),
    un_code varchar(50),
    chc_compay_name varchar(100),
    eng_compay_name varchar(100),
    telno varchar(50),
    faxno varchar(50),
    email varchar(100),
    vatcode varchar(50),
    customscode varchar(50),
    ckecaton varchar(50),
    adress varchar(200),
    en_adr varchar(200),
    phone varchar(50),
    fax varchar(50),
    contract varchar(50),
    conphone varchar(50),
    customsno varchar(50),
    fcl_code varchar(50)
);
insert into orgs_datasource (orgsid, orgsno, un_code, chc_compay_name, eng_compay_name, telno, customscode, adress)
    values (1, 'ORG001', 'UN001', '示例报关行', 'Sample Broker Co.', '000-0000000', '0000000001', '示例地址');

create table clients_datasource (
    clientid integer primary key,
    clientno varchar(50),
    un_code varchar(50),
    chc_compay_name varchar(100),
    eng_compay_name varchar(100),
    telno varchar(50),
    faxno varchar(50),
    email varchar(100),
    vatcode varchar(50),
    customscode varchar(50),
    ckecaton varchar(50),
    adress varchar(200),
    en_adr varchar(200),
    phone varchar(50),
    fax varchar(50),
    contract varchar(50),
    conphone varchar(50),
    customsno varchar(50),
    fcl_code varchar(50)
);
insert into clients_datasource (clientid, clientno, un_code, chc_compay_name, eng_compay_name, telno, customscode, adress)
    values (1, 'CLI001', 'UN101', '示例客户', 'Sample Client Ltd.', '000-1111111', '0000000101', '客户地址');

create table store_file (
    _key integer primary key,
    store_name varchar(50),
    memo varchar(100)
);
insert into store_file (_key, store_name, memo) values (1, '一号仓', '');
insert into store_file (_key, store_name, memo) values (2, '二号仓', '');

create table goods_file (
    goods_rtid integer primary key,
    goodsno varchar(50),
    CargoDescriptionC varchar(200),
    CargoDescriptionE varchar(200),
    CargoHSCode varchar(20),
    MaterialCode varchar(50),
    MaterialDesc varchar(200),
    MarkNo varchar(100),
    OriginaCountry varchar(50),
    OriginaName varchar(50),
    qtyunit varchar(20),
    qtyunit1 varchar(20),
    qtyunit3 decimal(18,4),
    qtyunit5 decimal(18,4),
    InputUnit varchar(20),
    InputPrice decimal(18,4),
    InputGWeight decimal(18,4),
    TypeOfPallet int,
    Remarks varchar(500)
);
insert into goods_file values (1, 'G0001', '钢管', 'Steel pipe', '7304190000', 'M0001', '无缝', 'N/M', '142', '中国', '千克', '千克', 100, 100, '件', 12.5000, 100, 1, '');
insert into goods_file values (2, 'G0002', '铝板', 'Aluminium plate', '7606120000', 'M0002', '合金', 'N/M', '142', '中国', '千克', '件', 50, 50, '件', 30.0000, 50, 1, '');

create table stocks_datasource (
    stocksid integer primary key,
    goods_rtid int,
    GArrivalId int,
    TrackId int,
    shelfid varchar(50),
    qty decimal(18,4)
);
insert into stocks_datasource (stocksid, goods_rtid, GArrivalId, TrackId, shelfid, qty) values (1, 1, 1, 1, 'A-01', 20);
insert into stocks_datasource (stocksid, goods_rtid, GArrivalId, TrackId, shelfid, qty) values (2, 2, 1, 1, 'A-02', 8);

create table outgoods_file (
    _key integer primary key,
    goodsno varchar(50),
    bs_yjmc varchar(200),
    gvol decimal(18,4),
    unitid varchar(20),
    sts varchar(10),
    ysnum decimal(18,4)
);
insert into outgoods_file (_key, goodsno, bs_yjmc, gvol, unitid, sts, ysnum) values (1, 'G0001', '钢管', 1.2000, '件', 'Y', 5);

-- ---------------------------------------------------------------- views

create view vwcustomslist_inout as select * from customs_datasource;

create view vwcustoms_not as select * from customs_datasource;

create view vwcustomsdetailwrienos as
    select d.*, c.billno, c.declareno, c.cargocode, c.wrienos, c.customsdate, c.supper_name
    from customsdetail_datasource d join customs_datasource c on c.customsid = d.customsid;

create view vwcustomsstatistics as
    select c.customsid, c.billno, c.customsdate as customsdata, c.declareno, c.supper_name,
        d.CargoDescriptionC, c.GArrivalNo, d.InputUnit, d.qty as inputcloses, d.InputGWeight as inputgweight,
        d.LbsWeight as lbsweight, d.KgsWeight as kgsweight, c.vessel, c.voyage, c.cyortype,
        d.InputPrice, d.InputTotalPrice as newamt, d.checkamt
    from customs_datasource c join customsdetail_datasource d on d.customsid = c.customsid;

create view vwcustoms_outwholerelation as
    select d.customsdetailid as oidox, c.customsid, c.billno, c.declareno, c.customsdate, c.supper_name,
        d.goods_rtid, d.CargoDescriptionC, d.qty, d.InputUnit
    from customs_datasource c join customsdetail_datasource d on d.customsid = c.customsid
    where c.stype = 'OUT';

create view vwcustoms_tackar as select * from customs_tackar;

create view vwcustoms_fee_list as
    select c.*, (select sum(h.amount) from charges_datasource h where h.sourcekey = c.customsid) as feeamt
    from customs_datasource c;

create view vwcontract_list as
    select contractid, contractno, clientname, signdate, amount, sheetstatus from contract_datasource where contracttype = 'MAIN';

create view vwcontract_second as
    select contractid, contractno, clientname, signdate, amount, sheetstatus from contract_datasource where contracttype = 'SECOND';

create view vwinout_customs_datasource as select * from inout_datasource;

create view vwin_goods as
    select g.*, s.qty, s.TrackId as customstruckid, s.stocksid as struck
    from goods_file g left join stocks_datasource s on s.goods_rtid = g.goods_rtid;

create view vwout_goods as select _key, bs_yjmc, gvol, unitid, sts, ysnum, goodsno from outgoods_file;
