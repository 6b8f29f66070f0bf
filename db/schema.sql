-- The database the library's statements name, in PostgreSQL as the SQL Server stand-in
-- (stubs/SqlServer) runs it. Everything lives in schema dbo. A stored procedure that the library
-- calls by name is a function of that name whose arguments are its parameters as p_<name>; its
-- output parameters are the function's OUT arguments of the same names.
create schema dbo;
set search_path = dbo;
do $$ begin execute 'alter database ' || current_database() || ' set search_path = dbo'; end $$;

-- Calls --------------------------------------------------------------------------------------

create table CallTransactions (
    CallTransactionID serial primary key,
    TransactionData text,
    ImportStatus int not null default 0,
    Ignore int not null default 0,
    IgnoreReason varchar(100),
    CustomerID int,
    CallBeginTime varchar(50),
    CallEndTime varchar(50),
    CallDuration varchar(50),
    CallEvent varchar(255),
    CallServiceLabel varchar(255),
    CallNumber varchar(20),
    CallForwardNumber varchar(20),
    CallURL varchar(1000),
    Comments text
);

-- A dealer reported by ReportNewDealerAccount is not enabled until it is set up.
create table CallDealerConfiguration (
    ID serial primary key,
    DealerAccount varchar(50),
    DealerName varchar(100),
    Provider varchar(50),
    RedirectPhoneNumber varchar(20),
    DealerID varchar(5),
    LocationID int,
    DeskManagerID int,
    SalespersonID int,
    Enabled int not null default 0
);

create table Employees (
    EmployeeID serial primary key,
    DealerID varchar(5),
    LocationID int,
    FirstName varchar(25),
    LastName varchar(25),
    Signature varchar(100),
    CallSystemID varchar(50),
    AuthorizingManagerID int,
    RemoveDate timestamp
);

create table Customers (
    CustomerID serial primary key,
    DealerID varchar(5),
    LocationID int,
    Salesperson1ID int,
    DeskManagerID int,
    BuyerTitleID int,
    BuyerFirstName varchar(25),
    BuyerMiddleInitial varchar(2),
    BuyerLastName varchar(25),
    FullName varchar(100),
    BuyerBirthDate timestamp,
    Sex varchar(1),
    BuyerHomePhone varchar(12),
    BuyerWorkPhone varchar(12),
    BuyerMobilePhone varchar(12),
    BuyerEmailAddress varchar(50),
    BuyerMailingAddress varchar(50),
    BuyerCity varchar(50),
    BuyerState varchar(2),
    BuyerZip varchar(10),
    CoBuyerTitleID int,
    CoBuyerFirstName varchar(25),
    CoBuyerMiddleInitial varchar(2),
    CoBuyerLastName varchar(25),
    CoBuyerBirthDate timestamp,
    CoBuyerLicense varchar(25),
    CoBuyerSex varchar(1),
    CoBuyerEmailAddress varchar(50),
    Description varchar(255),
    LeadType varchar(50),
    Source varchar(50),
    AddDate timestamp not null default now()
);

-- The enabled configuration for the call's provider, dealer account and dealer name; the one whose
-- redirect number is the call's wins over a generic one. '' and 0 when there is none.
create function Leads_GetCallConfiguration(p_provider text, p_dealeraccount text, p_dealername text,
    p_servicephone text, p_redirectphone text, out p_dealerid varchar, out p_locationid int,
    out p_deskmanagerid int, out p_salespersonid int)
language sql as $$
    select coalesce(max(c.DealerID), ''), coalesce(max(c.LocationID), 0), coalesce(max(c.DeskManagerID), 0),
           coalesce(max(c.SalespersonID), 0)
      from (select * from CallDealerConfiguration
             where Enabled = 1 and Provider = p_provider and DealerAccount = p_dealeraccount
               and DealerName = p_dealername
               and (RedirectPhoneNumber is null or RedirectPhoneNumber = p_redirectphone)
             order by RedirectPhoneNumber nulls last limit 1) c
$$;

-- Adds the customer from the call's buyer details with the resolved salesperson, desk manager and
-- location (the call's own where it has one, else the dealer's default), keeps the call's details
-- and comments with its transaction and marks it imported.
create function Customer_AddNewCall(p_dealerid text, p_dealeraccount text, p_dealername text,
    p_salespersonid int, p_defaultsalespersonid int, p_userid text, p_salespersonfirstname text,
    p_salespersonlastname text, p_deskmanagerid int, p_defaultdeskmanagerid int, p_locationid int,
    p_defaultlocationid int, p_calltransactionid int, p_callbegintime text, p_callendtime text,
    p_callduration text, p_callevent text, p_callservicelabel text, p_callnumber text,
    p_callforwardnumber text, p_callurl text, p_buyerphone text, p_buyerfirstname text,
    p_buyermiddleinitial text, p_buyerlastname text, p_buyerfullname text, p_buyermailingaddress text,
    p_buyercity text, p_buyerstate text, p_buyerzip text, p_comments text, p_leadtype text,
    p_source text, out p_customerid int)
language plpgsql as $$
begin
    insert into Customers (DealerID, LocationID, Salesperson1ID, DeskManagerID, BuyerFirstName,
        BuyerMiddleInitial, BuyerLastName, FullName, BuyerHomePhone, BuyerMailingAddress, BuyerCity,
        BuyerState, BuyerZip, Description, LeadType, Source)
    values (p_dealerid,
        case when p_locationid > 0 then p_locationid else p_defaultlocationid end,
        case when p_salespersonid > 0 then p_salespersonid else p_defaultsalespersonid end,
        case when p_deskmanagerid > 0 then p_deskmanagerid else p_defaultdeskmanagerid end,
        p_buyerfirstname, p_buyermiddleinitial, p_buyerlastname, p_buyerfullname, p_buyerphone,
        p_buyermailingaddress, p_buyercity, p_buyerstate, p_buyerzip, p_comments, p_leadtype, p_source)
    returning CustomerID into p_customerid;

    update CallTransactions
       set ImportStatus = 1, CustomerID = p_customerid, CallBeginTime = p_callbegintime,
           CallEndTime = p_callendtime, CallDuration = p_callduration, CallEvent = p_callevent,
           CallServiceLabel = p_callservicelabel, CallNumber = p_callnumber,
           CallForwardNumber = p_callforwardnumber, CallURL = p_callurl, Comments = p_comments
     where CallTransactionID = p_calltransactionid;
end
$$;

-- Duplicate matching -------------------------------------------------------------------------

create table OpportunityStatus_lu (
    OppStatusID int primary key,
    OppStatus varchar(50)
);

create table Opportunity (
    OpportunityID serial primary key,
    CustomerID int,
    LocationID int,
    OppTypeID int,
    SourceID int,
    OppStatusID int,
    Closed int not null default 0
);

create table DesiredVehicles (CustomerID int, StockNumber varchar(20), Year varchar(4), TypeID varchar(10), MakeID int, ModelID int);
create table Trades (CustomerID int, TradeNum int, VIN varchar(17), Year varchar(4), MakeID int, ModelID int);
create table Purchases (CustomerID int, VIN varchar(17));
create table NewVehicles (VehicleID serial primary key, VIN varchar(17));
create table ServiceVehicles (CustomerID int, VehicleID int);
create table LicenseImages (LicenseImageID serial primary key, CustomerID int, LicenseImage bytea);
-- Held in the Images database on SQL Server; the stand-in reads Images.dbo.X as dbo.X.
create table LicenseImages_AdditionalImages (CustomerID int, FaceImage bytea, CoBuyer int);

create function Customer_GetMaxOpenOpportunity(p_customerid int) returns int
language sql as $$
    select max(OpportunityID) from Opportunity where CustomerID = p_customerid and Closed = 0
$$;

-- The columns WeightedMerge.CustomerInfo.MakeCustomerInfoFromRow reads, as MergeTest's VIN
-- statement selects them.
create view CustomerMatchRows as
select c.DealerID, buyerfirstname, buyermiddleinitial, buyerlastname, buyermailingaddress, buyeremailaddress,
       buyercity, buyerstate, buyerzip, buyerhomephone, c.customerid, Salesperson1id, description,
       buyerworkphone, buyermobilephone, deskmanagerid, c.locationid, cobuyerfirstname, cobuyermiddleinitial,
       cobuyerlastname, opptypeid, sourceid, dv.stocknumber as dvstock, dv.year as dvyear, dv.typeid as dvtypeid,
       dv.makeid as dvmakeid, dv.modelid as dvmodelid, t.vin as tvin, t.year as tyear, t.makeid as tmakeid,
       t.modelid as tmodelid, cobuyerbirthdate, cobuyerlicense, cobuyersex, buyertitleid, cobuyertitleid,
       ''::text as matchtype, exists (select 1 from LicenseImages li where li.CustomerID = c.CustomerID) as HasLicenseImage,
       ''::text as buyerlicense, sex, buyerbirthdate
  from Customers c
  left outer join Opportunity o on o.OpportunityID = Customer_GetMaxOpenOpportunity(c.CustomerID)
  left outer join DesiredVehicles dv on dv.CustomerID = c.CustomerID
  left outer join Trades t on t.CustomerID = c.CustomerID and t.TradeNum = 1;

-- A customer of the dealer that shares the last name, the mailing address or the e-mail address.
create function IsPossibleMatch(dealerid text, lastname text, mailingaddress text, emailaddress text,
    p_dealerid text, p_lastname text, p_mailingaddress text, p_emailaddress text) returns boolean
language sql as $$
    select dealerid = p_dealerid
       and (lower(lastname) = lower(nullif(p_lastname, ''))
            or lower(mailingaddress) = lower(nullif(p_mailingaddress, ''))
            or lower(emailaddress) = lower(nullif(p_emailaddress, '')))
$$;

create function Dealer_GetPossibleMatchesForCustomer_Upgrade(p_lastname text, p_firstname text,
    p_mailingaddress text, p_dealerid text, p_emailaddress text) returns setof CustomerMatchRows
language sql as $$
    select * from CustomerMatchRows
     where IsPossibleMatch(DealerID, BuyerLastName, BuyerMailingAddress, BuyerEmailAddress,
                           p_dealerid, p_lastname, p_mailingaddress, p_emailaddress)
     order by CustomerID
$$;

-- The columns NextUpWeightedMerge.CustomerInfo.MakeCustomerInfoFromRow reads: the salesperson's
-- signature and the status of the customer's latest opportunity.
create view NextUpMatchRows as
select c.DealerID, c.customerid, buyerfirstname, buyermiddleinitial, buyerlastname, buyermailingaddress,
       buyercity, buyerstate, buyerzip, buyerhomephone, buyerworkphone, buyermobilephone, buyeremailaddress,
       cobuyeremailaddress, e.signature, os.oppstatus, c.Salesperson1id, c.description
  from Customers c
  left outer join Employees e on e.EmployeeID = c.Salesperson1ID
  left outer join OpportunityStatus_lu os on os.OppStatusID =
       (select o.OppStatusID from Opportunity o where o.CustomerID = c.CustomerID order by o.OpportunityID desc limit 1);

create function Dealer_GetPossibleMatchesForNextUpCustomer(p_lastname text, p_firstname text,
    p_mailingaddress text, p_dealerid text, p_emailaddress text) returns setof NextUpMatchRows
language sql as $$
    select * from NextUpMatchRows
     where IsPossibleMatch(DealerID, BuyerLastName, BuyerMailingAddress, BuyerEmailAddress,
                           p_dealerid, p_lastname, p_mailingaddress, p_emailaddress)
     order by CustomerID
$$;

-- Options and coupons ------------------------------------------------------------------------

-- A NULL location and employee is the dealer's own value.
create table Options (
    DealerID int not null,
    OptionKey int not null,
    LocationID int,
    EmployeeID int,
    OptionValue text
);

-- The most specific value set: the employee's when an employee is given, else the location's when
-- a location is given, else the dealer's; NULL when none is.
create function Options_GetDealerOption(p_dealerid int, p_optionkey int, p_locationid int, p_employeeid int)
returns text language sql as $$
    select coalesce(
        (select OptionValue from Options where DealerID = p_dealerid and OptionKey = p_optionkey
            and EmployeeID = p_employeeid),
        (select OptionValue from Options where DealerID = p_dealerid and OptionKey = p_optionkey
            and LocationID = p_locationid and EmployeeID is null),
        (select OptionValue from Options where DealerID = p_dealerid and OptionKey = p_optionkey
            and LocationID is null and EmployeeID is null))
$$;

create function Options_SetDealerOption(p_optionkey int, p_optionvalue text, p_dealerid int,
    p_employeeid int, p_locationid int) returns void
language sql as $$
    delete from Options where DealerID = p_dealerid and OptionKey = p_optionkey
        and LocationID is not distinct from p_locationid and EmployeeID is not distinct from p_employeeid;
    insert into Options (DealerID, OptionKey, LocationID, EmployeeID, OptionValue)
        values (p_dealerid, p_optionkey, p_locationid, p_employeeid, p_optionvalue);
$$;

create table Coupons (DealerID int not null, CouponID int not null, CouponValue text, primary key (DealerID, CouponID));

create function Coupons_GetDealerCoupon(p_dealerid int, p_couponid int) returns text
language sql as $$
    select CouponValue from Coupons where DealerID = p_dealerid and CouponID = p_couponid
$$;

create function Coupons_SetCouponValue(p_couponid int, p_couponvalue text, p_dealerid int) returns void
language sql as $$
    insert into Coupons (DealerID, CouponID, CouponValue) values (p_dealerid, p_couponid, p_couponvalue)
        on conflict (DealerID, CouponID) do update set CouponValue = excluded.CouponValue;
$$;

-- The dealer tree ----------------------------------------------------------------------------

create table Dealers (
    TrueDealerID serial primary key,
    DealerID varchar(5),
    Name varchar(100),
    ParentDealerID int
);

-- Sets the employee option for every employee of the dealer.
create function Options_SetEmployeeOption_AllEmployees(p_dealeroptionkey int, p_employeeoptionkey int,
    p_dealerid int, p_optionvalue text) returns void
language sql as $$
    delete from Options o using Employees e, Dealers d
     where d.TrueDealerID = p_dealerid and e.DealerID = d.DealerID and o.DealerID = p_dealerid
       and o.OptionKey = p_employeeoptionkey and o.EmployeeID = e.EmployeeID;
    insert into Options (DealerID, OptionKey, EmployeeID, OptionValue)
    select p_dealerid, p_employeeoptionkey, e.EmployeeID, p_optionvalue
      from Employees e join Dealers d on e.DealerID = d.DealerID
     where d.TrueDealerID = p_dealerid;
$$;

-- The dealer and everything under it in tree order, position and level counted from 1; for -1
-- every top dealer with everything under it.
create function GetChildDealers(p_dealerid int) returns table ("position" int, level int, dealerid int)
language sql as $$
    with recursive tree as (
        select TrueDealerID, 1 as level, array[TrueDealerID] as path from Dealers
         where (p_dealerid = -1 and ParentDealerID is null) or TrueDealerID = p_dealerid
        union all
        select d.TrueDealerID, t.level + 1, t.path || d.TrueDealerID
          from Dealers d join tree t on d.ParentDealerID = t.TrueDealerID
    )
    select (row_number() over (order by path))::int, level, TrueDealerID from tree order by path
$$;

-- The chain from the top dealer down to the dealer itself.
create function GetParentDealers(p_dealerid int) returns table ("position" int, level int, dealerid int)
language sql as $$
    with recursive chain as (
        select TrueDealerID, ParentDealerID, 0 as up from Dealers where TrueDealerID = p_dealerid
        union all
        select d.TrueDealerID, d.ParentDealerID, c.up + 1 from Dealers d join chain c on d.TrueDealerID = c.ParentDealerID
    )
    select (max(up) over () - up + 1)::int, (max(up) over () - up + 1)::int, TrueDealerID from chain order by up desc
$$;

-- Spam rating --------------------------------------------------------------------------------

-- SpamPhrase is 1 for a phrase matched anywhere in the text, 0 for a single word.
create table SpamWords (Word varchar(100), SpamWeight int not null default 1, SpamPhrase int not null default 0,
    SubjectExclusive boolean not null default false);
create table UpperWordsExclude (Word varchar(100), SubjectExclusive boolean not null default false);
create table EmailImages (EmailImageID serial primary key, ImageSize int);

create function SpamChecker_GetSpamWords(p_subjectexclusive boolean)
returns table (Word varchar, SpamWeight int, SpamPhrase int)
language sql as $$
    select Word, SpamWeight, SpamPhrase from SpamWords where SubjectExclusive = p_subjectexclusive
$$;

create function SpamChecker_GetUpperWordsExclude(p_subjectexclusive boolean) returns table (Word varchar)
language sql as $$
    select Word from UpperWordsExclude where SubjectExclusive = p_subjectexclusive
$$;

-- Imagesize for each id in the ';'-separated list.
create function Employee_GetEmailImageSizes(p_emailimageidlist text) returns table (Imagesize int)
language sql as $$
    select ImageSize from EmailImages
     where EmailImageID::text = any (string_to_array(p_emailimageidlist, ';'))
$$;
