/*
 * Builds two SqlDataAdapters, one for Customers and one for Purchases, each wired to select,
 * insert, update and delete commands sharing one SqlConnection. Update and delete match a row on
 * its original key plus original column values, where a null original matches only a null column,
 * so a row changed since Fill affects no rows and the adapter's Update raises a concurrency error.
 * Insert and update end with a SELECT that reloads the saved row.
 */
namespace GalmeLix.ZenvoriaData {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Data;
    using System.Data.Sql;
    using System.Data.SqlClient;
    
    
    /// <summary>
    ///Data access component for the Customers and Purchases tables.
    ///</summary>
    public class Data : System.ComponentModel.Component {
        
        /// <summary>
        /// Commands suffixed 1 belong to customersAdapter; those suffixed 2 belong to
        /// purchasesAdapter.
        /// </summary>
        private System.Data.SqlClient.SqlCommand sqlSelectCommand1;
        private System.Data.SqlClient.SqlCommand sqlInsertCommand1;
        private System.Data.SqlClient.SqlCommand sqlUpdateCommand1;
        private System.Data.SqlClient.SqlCommand sqlDeleteCommand1;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private System.Data.SqlClient.SqlDataAdapter customersAdapter;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand2;
        private System.Data.SqlClient.SqlCommand sqlInsertCommand2;
        private System.Data.SqlClient.SqlCommand sqlUpdateCommand2;
        private System.Data.SqlClient.SqlCommand sqlDeleteCommand2;
        private System.Data.SqlClient.SqlDataAdapter purchasesAdapter;
        private System.ComponentModel.Container components;
        #region Constructor
        /// <summary>
        /// Creates the component and adds it to the given container.
        /// </summary>

public Data(System.ComponentModel.IContainer container) {
    // Registering with the container lets it dispose this component when the container is
    // disposed.
    container.Add(this);
    this.InitializeComponent();
        }
        
        /// <summary>
        /// Creates the component.
        /// </summary>
        
public Data() {
    this.InitializeComponent();
        }
        #endregion
        #region Component Designer generated code
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if ((this.components != null)) {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
/// <summary>
/// This method is used by the system to initialize all components
/// </summary>

private void InitializeComponent() {
    this.sqlSelectCommand1 = new System.Data.SqlClient.SqlCommand();
    this.sqlInsertCommand1 = new System.Data.SqlClient.SqlCommand();
    this.sqlUpdateCommand1 = new System.Data.SqlClient.SqlCommand();
    this.sqlDeleteCommand1 = new System.Data.SqlClient.SqlCommand();
    this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
    this.customersAdapter = new System.Data.SqlClient.SqlDataAdapter();
    this.sqlSelectCommand2 = new System.Data.SqlClient.SqlCommand();
    this.sqlInsertCommand2 = new System.Data.SqlClient.SqlCommand();
    this.sqlUpdateCommand2 = new System.Data.SqlClient.SqlCommand();
    this.sqlDeleteCommand2 = new System.Data.SqlClient.SqlCommand();
    this.purchasesAdapter = new System.Data.SqlClient.SqlDataAdapter();
    // 
    // sqlSelectCommand1
    // 
    this.sqlSelectCommand1.CommandText = "SELECT CustomerID, DealerID, LocationID, LanguageID, BuyerTitleID, BuyerFirstName" +
        ", BuyerMiddleInitial, BuyerLastName, BuyerSSN, BuyerBirthDate, BuyerHomePhone, B" +
        "uyerWorkPhone, BuyerMobilePhone, BuyerFax, BuyerEmailAddress, BuyerMailingAddres" +
        "s, BuyerCity, BuyerState, BuyerZip, CoBuyerTitleID, CoBuyerFirstName, CoBuyerMid" +
        "dleInitial, CoBuyerLastName, CoBuyerSSN, CoBuyerBirthDate, CoBuyerHomePhone, CoB" +
        "uyerWorkPhone, CoBuyerMobilePhone, CoBuyerFax, CoBuyerEmailAddress, CoBuyerMaili" +
        "ngAddress, CoBuyerCity, CoBuyerState, CoBuyerZip, ContactDate, NickName, FullNam" +
        "e, Interests, Children, Company, Salesperson1ID, Salesperson2ID, DeskManagerID," +
        " TOManagerID, StatusID, AdSourceID, LeadTypeID, FollowUpMedia, Description, Last" +
        "FollowUp, LastFollowUpDate, LastComment, Deal, Cust#, AddDate, AddMethod, NCOADa" +
        "te, Latitude, Longitude, MailStatus, PhoneStatus, Source, MatchWeight, Misc1, Mi" +
        "sc2, Misc3, Misc4, Misc5 FROM dbo.Customers";
    this.sqlSelectCommand1.Connection = this.sqlConnection1;
    // 
    // sqlInsertCommand1
    // 
    this.sqlInsertCommand1.CommandText = @"INSERT INTO dbo.Customers(DealerID, LocationID, LanguageID, BuyerTitleID, BuyerFirstName, BuyerMiddleInitial, BuyerLastName, BuyerSSN, BuyerBirthDate, BuyerHomePhone, BuyerWorkPhone, BuyerMobilePhone, BuyerFax, BuyerEmailAddress, BuyerMailingAddress, BuyerCity, BuyerState, BuyerZip, CoBuyerTitleID, CoBuyerFirstName, CoBuyerMiddleInitial, CoBuyerLastName, CoBuyerSSN, CoBuyerBirthDate, CoBuyerHomePhone, CoBuyerWorkPhone, CoBuyerMobilePhone, CoBuyerFax, CoBuyerEmailAddress, CoBuyerMailingAddress, CoBuyerCity, CoBuyerState, CoBuyerZip, ContactDate, NickName, FullName, Interests, Children, Company, Salesperson1ID, Salesperson2ID, DeskManagerID, TOManagerID, StatusID, AdSourceID, LeadTypeID, FollowUpMedia, Description, LastFollowUp, LastFollowUpDate, LastComment, Deal, Cust#, AddDate, AddMethod, NCOADate, Latitude, Longitude, MailStatus, PhoneStatus, Source, MatchWeight, Misc1, Misc2, Misc3, Misc4, Misc5) VALUES (@DealerID, @LocationID, @LanguageID, @BuyerTitleID, @BuyerFirstName, @BuyerMiddleInitial, @BuyerLastName, @BuyerSSN, @BuyerBirthDate, @BuyerHomePhone, @BuyerWorkPhone, @BuyerMobilePhone, @BuyerFax, @BuyerEmailAddress, @BuyerMailingAddress, @BuyerCity, @BuyerState, @BuyerZip, @CoBuyerTitleID, @CoBuyerFirstName, @CoBuyerMiddleInitial, @CoBuyerLastName, @CoBuyerSSN, @CoBuyerBirthDate, @CoBuyerHomePhone, @CoBuyerWorkPhone, @CoBuyerMobilePhone, @CoBuyerFax, @CoBuyerEmailAddress, @CoBuyerMailingAddress, @CoBuyerCity, @CoBuyerState, @CoBuyerZip, @ContactDate, @NickName, @FullName, @Interests, @Children, @Company, @Salesperson1ID, @Salesperson2ID, @DeskManagerID, @TOManagerID, @StatusID, @AdSourceID, @LeadTypeID, @FollowUpMedia, @Description, @LastFollowUp, @LastFollowUpDate, @LastComment, @Deal, @Cust#, @AddDate, @AddMethod, @NCOADate, @Latitude, @Longitude, @MailStatus, @PhoneStatus, @Source, @MatchWeight, @Misc1, @Misc2, @Misc3, @Misc4, @Misc5); SELECT CustomerID, DealerID, LocationID, LanguageID, BuyerTitleID, BuyerFirstName, BuyerMiddleInitial, BuyerLastName, BuyerSSN, BuyerBirthDate, BuyerHomePhone, BuyerWorkPhone, BuyerMobilePhone, BuyerFax, BuyerEmailAddress, BuyerMailingAddress, BuyerCity, BuyerState, BuyerZip, CoBuyerTitleID, CoBuyerFirstName, CoBuyerMiddleInitial, CoBuyerLastName, CoBuyerSSN, CoBuyerBirthDate, CoBuyerHomePhone, CoBuyerWorkPhone, CoBuyerMobilePhone, CoBuyerFax, CoBuyerEmailAddress, CoBuyerMailingAddress, CoBuyerCity, CoBuyerState, CoBuyerZip, ContactDate, NickName, FullName, Interests, Children, Company, Salesperson1ID, Salesperson2ID, DeskManagerID, TOManagerID, StatusID, AdSourceID, LeadTypeID, FollowUpMedia, Description, LastFollowUp, LastFollowUpDate, LastComment, Deal, Cust#, AddDate, AddMethod, NCOADate, Latitude, Longitude, MailStatus, PhoneStatus, Source, MatchWeight, Misc1, Misc2, Misc3, Misc4, Misc5 FROM dbo.Customers WHERE (CustomerID = @@IDENTITY)";
    this.sqlInsertCommand1.Connection = this.sqlConnection1;
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DealerID", System.Data.SqlDbType.VarChar, 5, "DealerID"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@LocationID", System.Data.SqlDbType.SmallInt, 2, "LocationID"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@LanguageID", System.Data.SqlDbType.VarChar, 2, "LanguageID"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@BuyerTitleID", System.Data.SqlDbType.TinyInt, 1, "BuyerTitleID"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@BuyerFirstName", System.Data.SqlDbType.VarChar, 25, "BuyerFirstName"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@BuyerMiddleInitial", System.Data.SqlDbType.VarChar, 2, "BuyerMiddleInitial"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@BuyerLastName", System.Data.SqlDbType.VarChar, 25, "BuyerLastName"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@BuyerSSN", System.Data.SqlDbType.VarChar, 11, "BuyerSSN"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@BuyerBirthDate", System.Data.SqlDbType.DateTime, 4, "BuyerBirthDate"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@BuyerHomePhone", System.Data.SqlDbType.VarChar, 12, "BuyerHomePhone"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@BuyerWorkPhone", System.Data.SqlDbType.VarChar, 12, "BuyerWorkPhone"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@BuyerMobilePhone", System.Data.SqlDbType.VarChar, 12, "BuyerMobilePhone"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@BuyerFax", System.Data.SqlDbType.VarChar, 12, "BuyerFax"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@BuyerEmailAddress", System.Data.SqlDbType.VarChar, 50, "BuyerEmailAddress"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@BuyerMailingAddress", System.Data.SqlDbType.VarChar, 50, "BuyerMailingAddress"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@BuyerCity", System.Data.SqlDbType.VarChar, 50, "BuyerCity"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@BuyerState", System.Data.SqlDbType.VarChar, 2, "BuyerState"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@BuyerZip", System.Data.SqlDbType.VarChar, 10, "BuyerZip"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CoBuyerTitleID", System.Data.SqlDbType.TinyInt, 1, "CoBuyerTitleID"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CoBuyerFirstName", System.Data.SqlDbType.VarChar, 25, "CoBuyerFirstName"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CoBuyerMiddleInitial", System.Data.SqlDbType.VarChar, 2, "CoBuyerMiddleInitial"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CoBuyerLastName", System.Data.SqlDbType.VarChar, 25, "CoBuyerLastName"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CoBuyerSSN", System.Data.SqlDbType.VarChar, 11, "CoBuyerSSN"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CoBuyerBirthDate", System.Data.SqlDbType.DateTime, 4, "CoBuyerBirthDate"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CoBuyerHomePhone", System.Data.SqlDbType.VarChar, 12, "CoBuyerHomePhone"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CoBuyerWorkPhone", System.Data.SqlDbType.VarChar, 12, "CoBuyerWorkPhone"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CoBuyerMobilePhone", System.Data.SqlDbType.VarChar, 12, "CoBuyerMobilePhone"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CoBuyerFax", System.Data.SqlDbType.VarChar, 12, "CoBuyerFax"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CoBuyerEmailAddress", System.Data.SqlDbType.VarChar, 50, "CoBuyerEmailAddress"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CoBuyerMailingAddress", System.Data.SqlDbType.VarChar, 50, "CoBuyerMailingAddress"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CoBuyerCity", System.Data.SqlDbType.VarChar, 25, "CoBuyerCity"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CoBuyerState", System.Data.SqlDbType.VarChar, 2, "CoBuyerState"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CoBuyerZip", System.Data.SqlDbType.VarChar, 10, "CoBuyerZip"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ContactDate", System.Data.SqlDbType.DateTime, 4, "ContactDate"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@NickName", System.Data.SqlDbType.VarChar, 55, "NickName"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@FullName", System.Data.SqlDbType.VarChar, 100, "FullName"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Interests", System.Data.SqlDbType.VarChar, 50, "Interests"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Children", System.Data.SqlDbType.VarChar, 50, "Children"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Company", System.Data.SqlDbType.VarChar, 50, "Company"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Salesperson1ID", System.Data.SqlDbType.Int, 4, "Salesperson1ID"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Salesperson2ID", System.Data.SqlDbType.Int, 4, "Salesperson2ID"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DeskManagerID", System.Data.SqlDbType.Int, 4, "DeskManagerID"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@TOManagerID", System.Data.SqlDbType.Int, 4, "TOManagerID"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@StatusID", System.Data.SqlDbType.VarChar, 1, "StatusID"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@AdSourceID", System.Data.SqlDbType.VarChar, 1, "AdSourceID"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@LeadTypeID", System.Data.SqlDbType.VarChar, 1, "LeadTypeID"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@FollowUpMedia", System.Data.SqlDbType.VarChar, 1, "FollowUpMedia"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Description", System.Data.SqlDbType.VarChar, 100, "Description"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@LastFollowUp", System.Data.SqlDbType.VarChar, 50, "LastFollowUp"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@LastFollowUpDate", System.Data.SqlDbType.DateTime, 4, "LastFollowUpDate"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@LastComment", System.Data.SqlDbType.VarChar, 255, "LastComment"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Deal", System.Data.SqlDbType.VarChar, 6, "Deal"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Cust#", System.Data.SqlDbType.VarChar, 20, "Cust#"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@AddDate", System.Data.SqlDbType.DateTime, 8, "AddDate"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@AddMethod", System.Data.SqlDbType.VarChar, 1, "AddMethod"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@NCOADate", System.Data.SqlDbType.DateTime, 4, "NCOADate"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Latitude", System.Data.SqlDbType.VarChar, 10, "Latitude"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Longitude", System.Data.SqlDbType.VarChar, 10, "Longitude"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@MailStatus", System.Data.SqlDbType.VarChar, 4, "MailStatus"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@PhoneStatus", System.Data.SqlDbType.VarChar, 4, "PhoneStatus"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Source", System.Data.SqlDbType.VarChar, 25, "Source"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@MatchWeight", System.Data.SqlDbType.Int, 4, "MatchWeight"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Misc1", System.Data.SqlDbType.VarChar, 25, "Misc1"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Misc2", System.Data.SqlDbType.VarChar, 25, "Misc2"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Misc3", System.Data.SqlDbType.VarChar, 25, "Misc3"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Misc4", System.Data.SqlDbType.VarChar, 25, "Misc4"));
    this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Misc5", System.Data.SqlDbType.VarChar, 25, "Misc5"));
    // 
    // sqlUpdateCommand1
    // 
    this.sqlUpdateCommand1.CommandText = @"UPDATE dbo.Customers SET DealerID = @DealerID, LocationID = @LocationID, LanguageID = @LanguageID, BuyerTitleID = @BuyerTitleID, BuyerFirstName = @BuyerFirstName, BuyerMiddleInitial = @BuyerMiddleInitial, BuyerLastName = @BuyerLastName, BuyerSSN = @BuyerSSN, BuyerBirthDate = @BuyerBirthDate, BuyerHomePhone = @BuyerHomePhone, BuyerWorkPhone = @BuyerWorkPhone, BuyerMobilePhone = @BuyerMobilePhone, BuyerFax = @BuyerFax, BuyerEmailAddress = @BuyerEmailAddress, BuyerMailingAddress = @BuyerMailingAddress, BuyerCity = @BuyerCity, BuyerState = @BuyerState, BuyerZip = @BuyerZip, CoBuyerTitleID = @CoBuyerTitleID, CoBuyerFirstName = @CoBuyerFirstName, CoBuyerMiddleInitial = @CoBuyerMiddleInitial, CoBuyerLastName = @CoBuyerLastName, CoBuyerSSN = @CoBuyerSSN, CoBuyerBirthDate = @CoBuyerBirthDate, CoBuyerHomePhone = @CoBuyerHomePhone, CoBuyerWorkPhone = @CoBuyerWorkPhone, CoBuyerMobilePhone = @CoBuyerMobilePhone, CoBuyerFax = @CoBuyerFax, CoBuyerEmailAddress = @CoBuyerEmailAddress, CoBuyerMailingAddress = @CoBuyerMailingAddress, CoBuyerCity = @CoBuyerCity, CoBuyerState = @CoBuyerState, CoBuyerZip = @CoBuyerZip, ContactDate = @ContactDate, NickName = @NickName, FullName = @FullName, Interests = @Interests, Children = @Children, Company = @Company, Salesperson1ID = @Salesperson1ID, Salesperson2ID = @Salesperson2ID, DeskManagerID = @DeskManagerID, TOManagerID = @TOManagerID, StatusID = @StatusID, AdSourceID = @AdSourceID, LeadTypeID = @LeadTypeID, FollowUpMedia = @FollowUpMedia, Description = @Description, LastFollowUp = @LastFollowUp, LastFollowUpDate = @LastFollowUpDate, LastComment = @LastComment, Deal = @Deal, Cust# = @Cust#, AddDate = @AddDate, AddMethod = @AddMethod, NCOADate = @NCOADate, Latitude = @Latitude, Longitude = @Longitude, MailStatus = @MailStatus, PhoneStatus = @PhoneStatus, Source = @Source, MatchWeight = @MatchWeight, Misc1 = @Misc1, Misc2 = @Misc2, Misc3 = @Misc3, Misc4 = @Misc4, Misc5 = @Misc5 WHERE (CustomerID = @Original_CustomerID) AND (AdSourceID = @Original_AdSourceID OR @Original_AdSourceID IS NULL AND AdSourceID IS NULL) AND (AddDate = @Original_AddDate OR @Original_AddDate IS NULL AND AddDate IS NULL) AND (AddMethod = @Original_AddMethod OR @Original_AddMethod IS NULL AND AddMethod IS NULL) AND (BuyerBirthDate = @Original_BuyerBirthDate OR @Original_BuyerBirthDate IS NULL AND BuyerBirthDate IS NULL) AND (BuyerCity = @Original_BuyerCity OR @Original_BuyerCity IS NULL AND BuyerCity IS NULL) AND (BuyerEmailAddress = @Original_BuyerEmailAddress OR @Original_BuyerEmailAddress IS NULL AND BuyerEmailAddress IS NULL) AND (BuyerFax = @Original_BuyerFax OR @Original_BuyerFax IS NULL AND BuyerFax IS NULL) AND (BuyerFirstName = @Original_BuyerFirstName OR @Original_BuyerFirstName IS NULL AND BuyerFirstName IS NULL) AND (BuyerHomePhone = @Original_BuyerHomePhone OR @Original_BuyerHomePhone IS NULL AND BuyerHomePhone IS NULL) AND (BuyerLastName = @Original_BuyerLastName OR @Original_BuyerLastName IS NULL AND BuyerLastName IS NULL) AND (BuyerMailingAddress = @Original_BuyerMailingAddress OR @Original_BuyerMailingAddress IS NULL AND BuyerMailingAddress IS NULL) AND (BuyerMiddleInitial = @Original_BuyerMiddleInitial OR @Original_BuyerMiddleInitial IS NULL AND BuyerMiddleInitial IS NULL) AND (BuyerMobilePhone = @Original_BuyerMobilePhone OR @Original_BuyerMobilePhone IS NULL AND BuyerMobilePhone IS NULL) AND (BuyerSSN = @Original_BuyerSSN OR @Original_BuyerSSN IS NULL AND BuyerSSN IS NULL) AND (BuyerState = @Original_BuyerState OR @Original_BuyerState IS NULL AND BuyerState IS NULL) AND (BuyerTitleID = @Original_BuyerTitleID OR @Original_BuyerTitleID IS NULL AND BuyerTitleID IS NULL) AND (BuyerWorkPhone = @Original_BuyerWorkPhone OR @Original_BuyerWorkPhone IS NULL AND BuyerWorkPhone IS NULL) AND (BuyerZip = @Original_BuyerZip OR @Original_BuyerZip IS NULL AND BuyerZip IS NULL) AND (Children = @Original_Children OR @Original_Children IS NULL AND Children IS NULL) AND (CoBuyerBirthDate = @Original_CoBuyerBirthDate OR @Original_CoBuyerBirthDate IS NULL AND CoBuyerBirthDate IS NULL) AND (CoBuyerCity = @Original_CoBuyerCity OR @Original_CoBuyerCity IS NULL AND CoBuyerCity IS NULL) AND (CoBuyerEmailAddress = @Original_CoBuyerEmailAddress OR @Original_CoBuyerEmailAddress IS NULL AND CoBuyerEmailAddress IS NULL) AND (CoBuyerFax = @Original_CoBuyerFax OR @Original_CoBuyerFax IS NULL AND CoBuyerFax IS NULL) AND (CoBuyerFirstName = @Original_CoBuyerFirstName OR @Original_CoBuyerFirstName IS NULL AND CoBuyerFirstName IS NULL) AND (CoBuyerHomePhone = @Original_CoBuyerHomePhone OR @Original_CoBuyerHomePhone IS NULL AND CoBuyerHomePhone IS NULL) AND (CoBuyerLastName = @Original_CoBuyerLastName OR @Original_CoBuyerLastName IS NULL AND CoBuyerLastName IS NULL) AND (CoBuyerMailingAddress = @Original_CoBuyerMailingAddress OR @Original_CoBuyerMailingAddress IS NULL AND CoBuyerMailingAddress IS NULL) AND (CoBuyerMiddleInitial = @Original_CoBuyerMiddleInitial OR @Original_CoBuyerMiddleInitial IS NULL AND CoBuyerMiddleInitial IS NULL) AND (CoBuyerMobilePhone = @Original_CoBuyerMobilePhone OR @Original_CoBuyerMobilePhone IS NULL AND CoBuyerMobilePhone IS NULL) AND (CoBuyerSSN = @Original_CoBuyerSSN OR @Original_CoBuyerSSN IS NULL AND CoBuyerSSN IS NULL) AND (CoBuyerState = @Original_CoBuyerState OR @Original_CoBuyerState IS NULL AND CoBuyerState IS NULL) AND (CoBuyerTitleID = @Original_CoBuyerTitleID OR @Original_CoBuyerTitleID IS NULL AND CoBuyerTitleID IS NULL) AND (CoBuyerWorkPhone = @Original_CoBuyerWorkPhone OR @Original_CoBuyerWorkPhone IS NULL AND CoBuyerWorkPhone IS NULL) AND (CoBuyerZip = @Original_CoBuyerZip OR @Original_CoBuyerZip IS NULL AND CoBuyerZip IS NULL) AND (Company = @Original_Company OR @Original_Company IS NULL AND Company IS NULL) AND (ContactDate = @Original_ContactDate OR @Original_ContactDate IS NULL AND ContactDate IS NULL) AND (Cust# = @Original_Cust_ OR @Original_Cust_ IS NULL AND Cust# IS NULL) AND (Deal = @Original_Deal OR @Original_Deal IS NULL AND Deal IS NULL) AND (DealerID = @Original_DealerID) AND (Description = @Original_Description OR @Original_Description IS NULL AND Description IS NULL) AND (DeskManagerID = @Original_DeskManagerID OR @Original_DeskManagerID IS NULL AND DeskManagerID IS NULL) AND (FollowUpMedia = @Original_FollowUpMedia OR @Original_FollowUpMedia IS NULL AND FollowUpMedia IS NULL) AND (FullName = @Original_FullName OR @Original_FullName IS NULL AND FullName IS NULL) AND (Interests = @Original_Interests OR @Original_Interests IS NULL AND Interests IS NULL) AND (LanguageID = @Original_LanguageID OR @Original_LanguageID IS NULL AND LanguageID IS NULL) AND (LastComment = @Original_LastComment OR @Original_LastComment IS NULL AND LastComment IS NULL) AND (LastFollowUp = @Original_LastFollowUp OR @Original_LastFollowUp IS NULL AND LastFollowUp IS NULL) AND (LastFollowUpDate = @Original_LastFollowUpDate OR @Original_LastFollowUpDate IS NULL AND LastFollowUpDate IS NULL) AND (Latitude = @Original_Latitude OR @Original_Latitude IS NULL AND Latitude IS NULL) AND (LeadTypeID = @Original_LeadTypeID OR @Original_LeadTypeID IS NULL AND LeadTypeID IS NULL) AND (LocationID = @Original_LocationID OR @Original_LocationID IS NULL AND LocationID IS NULL) AND (Longitude = @Original_Longitude OR @Original_Longitude IS NULL AND Longitude IS NULL) AND (MailStatus = @Original_MailStatus) AND (MatchWeight = @Original_MatchWeight OR @Original_MatchWeight IS NULL AND MatchWeight IS NULL) AND (Misc1 = @Original_Misc1 OR @Original_Misc1 IS NULL AND Misc1 IS NULL) AND (Misc2 = @Original_Misc2 OR @Original_Misc2 IS NULL AND Misc2 IS NULL) AND (Misc3 = @Original_Misc3 OR @Original_Misc3 IS NULL AND Misc3 IS NULL) AND (Misc4 = @Original_Misc4 OR @Original_Misc4 IS NULL AND Misc4 IS NULL) AND (Misc5 = @Original_Misc5 OR @Original_Misc5 IS NULL AND Misc5 IS NULL) AND (NCOADate = @Original_NCOADate OR @Original_NCOADate IS NULL AND NCOADate IS NULL) AND (NickName = @Original_NickName OR @Original_NickName IS NULL AND NickName IS NULL) AND (PhoneStatus = @Original_PhoneStatus OR @Original_PhoneStatus IS NULL AND PhoneStatus IS NULL) AND (Salesperson1ID = @Original_Salesperson1ID OR @Original_Salesperson1ID IS NULL AND Salesperson1ID IS NULL) AND (Salesperson2ID = @Original_Salesperson2ID OR @Original_Salesperson2ID IS NULL AND Salesperson2ID IS NULL) AND (Source = @Original_Source OR @Original_Source IS NULL AND Source IS NULL) AND (StatusID = @Original_StatusID OR @Original_StatusID IS NULL AND StatusID IS NULL) AND (TOManagerID = @Original_TOManagerID OR @Original_TOManagerID IS NULL AND TOManagerID IS NULL); SELECT CustomerID, DealerID, LocationID, LanguageID, BuyerTitleID, BuyerFirstName, BuyerMiddleInitial, BuyerLastName, BuyerSSN, BuyerBirthDate, BuyerHomePhone, BuyerWorkPhone, BuyerMobilePhone, BuyerFax, BuyerEmailAddress, BuyerMailingAddress, BuyerCity, BuyerState, BuyerZip, CoBuyerTitleID, CoBuyerFirstName, CoBuyerMiddleInitial, CoBuyerLastName, CoBuyerSSN, CoBuyerBirthDate, CoBuyerHomePhone, CoBuyerWorkPhone, CoBuyerMobilePhone, CoBuyerFax, CoBuyerEmailAddress, CoBuyerMailingAddress, CoBuyerCity, CoBuyerState, CoBuyerZip, ContactDate, NickName, FullName, Interests, Children, Company, Salesperson1ID, Salesperson2ID, DeskManagerID, TOManagerID, StatusID, AdSourceID, LeadTypeID, FollowUpMedia, Description, LastFollowUp, LastFollowUpDate, LastComment, Deal, Cust#, AddDate, AddMethod, NCOADate, Latitude, Longitude, MailStatus, PhoneStatus, Source, MatchWeight, Misc1, Misc2, Misc3, Misc4, Misc5 FROM dbo.Customers WHERE (CustomerID = @CustomerID)";
    this.sqlUpdateCommand1.Connection = this.sqlConnection1;
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DealerID", System.Data.SqlDbType.VarChar, 5, "DealerID"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@LocationID", System.Data.SqlDbType.SmallInt, 2, "LocationID"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@LanguageID", System.Data.SqlDbType.VarChar, 2, "LanguageID"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@BuyerTitleID", System.Data.SqlDbType.TinyInt, 1, "BuyerTitleID"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@BuyerFirstName", System.Data.SqlDbType.VarChar, 25, "BuyerFirstName"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@BuyerMiddleInitial", System.Data.SqlDbType.VarChar, 2, "BuyerMiddleInitial"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@BuyerLastName", System.Data.SqlDbType.VarChar, 25, "BuyerLastName"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@BuyerSSN", System.Data.SqlDbType.VarChar, 11, "BuyerSSN"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@BuyerBirthDate", System.Data.SqlDbType.DateTime, 4, "BuyerBirthDate"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@BuyerHomePhone", System.Data.SqlDbType.VarChar, 12, "BuyerHomePhone"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@BuyerWorkPhone", System.Data.SqlDbType.VarChar, 12, "BuyerWorkPhone"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@BuyerMobilePhone", System.Data.SqlDbType.VarChar, 12, "BuyerMobilePhone"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@BuyerFax", System.Data.SqlDbType.VarChar, 12, "BuyerFax"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@BuyerEmailAddress", System.Data.SqlDbType.VarChar, 50, "BuyerEmailAddress"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@BuyerMailingAddress", System.Data.SqlDbType.VarChar, 50, "BuyerMailingAddress"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@BuyerCity", System.Data.SqlDbType.VarChar, 50, "BuyerCity"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@BuyerState", System.Data.SqlDbType.VarChar, 2, "BuyerState"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@BuyerZip", System.Data.SqlDbType.VarChar, 10, "BuyerZip"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CoBuyerTitleID", System.Data.SqlDbType.TinyInt, 1, "CoBuyerTitleID"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CoBuyerFirstName", System.Data.SqlDbType.VarChar, 25, "CoBuyerFirstName"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CoBuyerMiddleInitial", System.Data.SqlDbType.VarChar, 2, "CoBuyerMiddleInitial"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CoBuyerLastName", System.Data.SqlDbType.VarChar, 25, "CoBuyerLastName"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CoBuyerSSN", System.Data.SqlDbType.VarChar, 11, "CoBuyerSSN"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CoBuyerBirthDate", System.Data.SqlDbType.DateTime, 4, "CoBuyerBirthDate"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CoBuyerHomePhone", System.Data.SqlDbType.VarChar, 12, "CoBuyerHomePhone"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CoBuyerWorkPhone", System.Data.SqlDbType.VarChar, 12, "CoBuyerWorkPhone"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CoBuyerMobilePhone", System.Data.SqlDbType.VarChar, 12, "CoBuyerMobilePhone"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CoBuyerFax", System.Data.SqlDbType.VarChar, 12, "CoBuyerFax"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CoBuyerEmailAddress", System.Data.SqlDbType.VarChar, 50, "CoBuyerEmailAddress"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CoBuyerMailingAddress", System.Data.SqlDbType.VarChar, 50, "CoBuyerMailingAddress"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CoBuyerCity", System.Data.SqlDbType.VarChar, 25, "CoBuyerCity"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CoBuyerState", System.Data.SqlDbType.VarChar, 2, "CoBuyerState"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CoBuyerZip", System.Data.SqlDbType.VarChar, 10, "CoBuyerZip"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ContactDate", System.Data.SqlDbType.DateTime, 4, "ContactDate"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@NickName", System.Data.SqlDbType.VarChar, 55, "NickName"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@FullName", System.Data.SqlDbType.VarChar, 100, "FullName"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Interests", System.Data.SqlDbType.VarChar, 50, "Interests"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Children", System.Data.SqlDbType.VarChar, 50, "Children"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Company", System.Data.SqlDbType.VarChar, 50, "Company"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Salesperson1ID", System.Data.SqlDbType.Int, 4, "Salesperson1ID"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Salesperson2ID", System.Data.SqlDbType.Int, 4, "Salesperson2ID"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DeskManagerID", System.Data.SqlDbType.Int, 4, "DeskManagerID"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@TOManagerID", System.Data.SqlDbType.Int, 4, "TOManagerID"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@StatusID", System.Data.SqlDbType.VarChar, 1, "StatusID"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@AdSourceID", System.Data.SqlDbType.VarChar, 1, "AdSourceID"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@LeadTypeID", System.Data.SqlDbType.VarChar, 1, "LeadTypeID"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@FollowUpMedia", System.Data.SqlDbType.VarChar, 1, "FollowUpMedia"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Description", System.Data.SqlDbType.VarChar, 100, "Description"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@LastFollowUp", System.Data.SqlDbType.VarChar, 50, "LastFollowUp"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@LastFollowUpDate", System.Data.SqlDbType.DateTime, 4, "LastFollowUpDate"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@LastComment", System.Data.SqlDbType.VarChar, 255, "LastComment"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Deal", System.Data.SqlDbType.VarChar, 6, "Deal"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Cust#", System.Data.SqlDbType.VarChar, 20, "Cust#"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@AddDate", System.Data.SqlDbType.DateTime, 8, "AddDate"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@AddMethod", System.Data.SqlDbType.VarChar, 1, "AddMethod"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@NCOADate", System.Data.SqlDbType.DateTime, 4, "NCOADate"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Latitude", System.Data.SqlDbType.VarChar, 10, "Latitude"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Longitude", System.Data.SqlDbType.VarChar, 10, "Longitude"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@MailStatus", System.Data.SqlDbType.VarChar, 4, "MailStatus"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@PhoneStatus", System.Data.SqlDbType.VarChar, 4, "PhoneStatus"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Source", System.Data.SqlDbType.VarChar, 25, "Source"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@MatchWeight", System.Data.SqlDbType.Int, 4, "MatchWeight"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Misc1", System.Data.SqlDbType.VarChar, 25, "Misc1"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Misc2", System.Data.SqlDbType.VarChar, 25, "Misc2"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Misc3", System.Data.SqlDbType.VarChar, 25, "Misc3"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Misc4", System.Data.SqlDbType.VarChar, 25, "Misc4"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Misc5", System.Data.SqlDbType.VarChar, 25, "Misc5"));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CustomerID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "CustomerID", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_AdSourceID", System.Data.SqlDbType.VarChar, 1, System.Data.ParameterDirection.Input, false, 0, 0, "AdSourceID", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_AddDate", System.Data.SqlDbType.DateTime, 8, System.Data.ParameterDirection.Input, false, 0, 0, "AddDate", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_AddMethod", System.Data.SqlDbType.VarChar, 1, System.Data.ParameterDirection.Input, false, 0, 0, "AddMethod", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_BuyerBirthDate", System.Data.SqlDbType.DateTime, 4, System.Data.ParameterDirection.Input, false, 0, 0, "BuyerBirthDate", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_BuyerCity", System.Data.SqlDbType.VarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "BuyerCity", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_BuyerEmailAddress", System.Data.SqlDbType.VarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "BuyerEmailAddress", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_BuyerFax", System.Data.SqlDbType.VarChar, 12, System.Data.ParameterDirection.Input, false, 0, 0, "BuyerFax", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_BuyerFirstName", System.Data.SqlDbType.VarChar, 25, System.Data.ParameterDirection.Input, false, 0, 0, "BuyerFirstName", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_BuyerHomePhone", System.Data.SqlDbType.VarChar, 12, System.Data.ParameterDirection.Input, false, 0, 0, "BuyerHomePhone", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_BuyerLastName", System.Data.SqlDbType.VarChar, 25, System.Data.ParameterDirection.Input, false, 0, 0, "BuyerLastName", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_BuyerMailingAddress", System.Data.SqlDbType.VarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "BuyerMailingAddress", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_BuyerMiddleInitial", System.Data.SqlDbType.VarChar, 2, System.Data.ParameterDirection.Input, false, 0, 0, "BuyerMiddleInitial", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_BuyerMobilePhone", System.Data.SqlDbType.VarChar, 12, System.Data.ParameterDirection.Input, false, 0, 0, "BuyerMobilePhone", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_BuyerSSN", System.Data.SqlDbType.VarChar, 11, System.Data.ParameterDirection.Input, false, 0, 0, "BuyerSSN", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_BuyerState", System.Data.SqlDbType.VarChar, 2, System.Data.ParameterDirection.Input, false, 0, 0, "BuyerState", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_BuyerTitleID", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, 0, 0, "BuyerTitleID", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_BuyerWorkPhone", System.Data.SqlDbType.VarChar, 12, System.Data.ParameterDirection.Input, false, 0, 0, "BuyerWorkPhone", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_BuyerZip", System.Data.SqlDbType.VarChar, 10, System.Data.ParameterDirection.Input, false, 0, 0, "BuyerZip", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Children", System.Data.SqlDbType.VarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "Children", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CoBuyerBirthDate", System.Data.SqlDbType.DateTime, 4, System.Data.ParameterDirection.Input, false, 0, 0, "CoBuyerBirthDate", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CoBuyerCity", System.Data.SqlDbType.VarChar, 25, System.Data.ParameterDirection.Input, false, 0, 0, "CoBuyerCity", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CoBuyerEmailAddress", System.Data.SqlDbType.VarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "CoBuyerEmailAddress", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CoBuyerFax", System.Data.SqlDbType.VarChar, 12, System.Data.ParameterDirection.Input, false, 0, 0, "CoBuyerFax", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CoBuyerFirstName", System.Data.SqlDbType.VarChar, 25, System.Data.ParameterDirection.Input, false, 0, 0, "CoBuyerFirstName", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CoBuyerHomePhone", System.Data.SqlDbType.VarChar, 12, System.Data.ParameterDirection.Input, false, 0, 0, "CoBuyerHomePhone", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CoBuyerLastName", System.Data.SqlDbType.VarChar, 25, System.Data.ParameterDirection.Input, false, 0, 0, "CoBuyerLastName", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CoBuyerMailingAddress", System.Data.SqlDbType.VarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "CoBuyerMailingAddress", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CoBuyerMiddleInitial", System.Data.SqlDbType.VarChar, 2, System.Data.ParameterDirection.Input, false, 0, 0, "CoBuyerMiddleInitial", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CoBuyerMobilePhone", System.Data.SqlDbType.VarChar, 12, System.Data.ParameterDirection.Input, false, 0, 0, "CoBuyerMobilePhone", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CoBuyerSSN", System.Data.SqlDbType.VarChar, 11, System.Data.ParameterDirection.Input, false, 0, 0, "CoBuyerSSN", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CoBuyerState", System.Data.SqlDbType.VarChar, 2, System.Data.ParameterDirection.Input, false, 0, 0, "CoBuyerState", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CoBuyerTitleID", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, 0, 0, "CoBuyerTitleID", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CoBuyerWorkPhone", System.Data.SqlDbType.VarChar, 12, System.Data.ParameterDirection.Input, false, 0, 0, "CoBuyerWorkPhone", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CoBuyerZip", System.Data.SqlDbType.VarChar, 10, System.Data.ParameterDirection.Input, false, 0, 0, "CoBuyerZip", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Company", System.Data.SqlDbType.VarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "Company", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_ContactDate", System.Data.SqlDbType.DateTime, 4, System.Data.ParameterDirection.Input, false, 0, 0, "ContactDate", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Cust_", System.Data.SqlDbType.VarChar, 20, System.Data.ParameterDirection.Input, false, 0, 0, "Cust#", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Deal", System.Data.SqlDbType.VarChar, 6, System.Data.ParameterDirection.Input, false, 0, 0, "Deal", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_DealerID", System.Data.SqlDbType.VarChar, 5, System.Data.ParameterDirection.Input, false, 0, 0, "DealerID", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Description", System.Data.SqlDbType.VarChar, 100, System.Data.ParameterDirection.Input, false, 0, 0, "Description", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_DeskManagerID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "DeskManagerID", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_FollowUpMedia", System.Data.SqlDbType.VarChar, 1, System.Data.ParameterDirection.Input, false, 0, 0, "FollowUpMedia", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_FullName", System.Data.SqlDbType.VarChar, 100, System.Data.ParameterDirection.Input, false, 0, 0, "FullName", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Interests", System.Data.SqlDbType.VarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "Interests", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_LanguageID", System.Data.SqlDbType.VarChar, 2, System.Data.ParameterDirection.Input, false, 0, 0, "LanguageID", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_LastComment", System.Data.SqlDbType.VarChar, 255, System.Data.ParameterDirection.Input, false, 0, 0, "LastComment", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_LastFollowUp", System.Data.SqlDbType.VarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "LastFollowUp", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_LastFollowUpDate", System.Data.SqlDbType.DateTime, 4, System.Data.ParameterDirection.Input, false, 0, 0, "LastFollowUpDate", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Latitude", System.Data.SqlDbType.VarChar, 10, System.Data.ParameterDirection.Input, false, 0, 0, "Latitude", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_LeadTypeID", System.Data.SqlDbType.VarChar, 1, System.Data.ParameterDirection.Input, false, 0, 0, "LeadTypeID", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_LocationID", System.Data.SqlDbType.SmallInt, 2, System.Data.ParameterDirection.Input, false, 0, 0, "LocationID", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Longitude", System.Data.SqlDbType.VarChar, 10, System.Data.ParameterDirection.Input, false, 0, 0, "Longitude", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_MailStatus", System.Data.SqlDbType.VarChar, 4, System.Data.ParameterDirection.Input, false, 0, 0, "MailStatus", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_MatchWeight", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "MatchWeight", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Misc1", System.Data.SqlDbType.VarChar, 25, System.Data.ParameterDirection.Input, false, 0, 0, "Misc1", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Misc2", System.Data.SqlDbType.VarChar, 25, System.Data.ParameterDirection.Input, false, 0, 0, "Misc2", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Misc3", System.Data.SqlDbType.VarChar, 25, System.Data.ParameterDirection.Input, false, 0, 0, "Misc3", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Misc4", System.Data.SqlDbType.VarChar, 25, System.Data.ParameterDirection.Input, false, 0, 0, "Misc4", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Misc5", System.Data.SqlDbType.VarChar, 25, System.Data.ParameterDirection.Input, false, 0, 0, "Misc5", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_NCOADate", System.Data.SqlDbType.DateTime, 4, System.Data.ParameterDirection.Input, false, 0, 0, "NCOADate", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_NickName", System.Data.SqlDbType.VarChar, 55, System.Data.ParameterDirection.Input, false, 0, 0, "NickName", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_PhoneStatus", System.Data.SqlDbType.VarChar, 4, System.Data.ParameterDirection.Input, false, 0, 0, "PhoneStatus", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Salesperson1ID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "Salesperson1ID", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Salesperson2ID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "Salesperson2ID", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Source", System.Data.SqlDbType.VarChar, 25, System.Data.ParameterDirection.Input, false, 0, 0, "Source", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_StatusID", System.Data.SqlDbType.VarChar, 1, System.Data.ParameterDirection.Input, false, 0, 0, "StatusID", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_TOManagerID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "TOManagerID", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CustomerID", System.Data.SqlDbType.Int, 4, "CustomerID"));
    // 
    // sqlDeleteCommand1
    // 
    this.sqlDeleteCommand1.CommandText = "DELETE FROM dbo.Customers WHERE (CustomerID = @Original_CustomerID) AND (AdSourc" +
        "eID = @Original_AdSourceID OR @Original_AdSourceID IS NULL AND AdSourceID IS NUL" +
        "L) AND (AddDate = @Original_AddDate OR @Original_AddDate IS NULL AND AddDate IS " +
        "NULL) AND (AddMethod = @Original_AddMethod OR @Original_AddMethod IS NULL AND A" +
        "ddMethod IS NULL) AND (BuyerBirthDate = @Original_BuyerBirthDate OR @Original_Bu" +
        "yerBirthDate IS NULL AND BuyerBirthDate IS NULL) AND (BuyerCity = @Original_Buye" +
        "rCity OR @Original_BuyerCity IS NULL AND BuyerCity IS NULL) AND (BuyerEmailAddre" +
        "ss = @Original_BuyerEmailAddress OR @Original_BuyerEmailAddress IS NULL AND Buye" +
        "rEmailAddress IS NULL) AND (BuyerFax = @Original_BuyerFax OR @Original_BuyerFax " +
        "IS NULL AND BuyerFax IS NULL) AND (BuyerFirstName = @Original_BuyerFirstName OR " +
        "@Original_BuyerFirstName IS NULL AND BuyerFirstName IS NULL) AND (BuyerHomePhone" +
        " = @Original_BuyerHomePhone OR @Original_BuyerHomePhone IS NULL AND BuyerHomePho" +
        "ne IS NULL) AND (BuyerLastName = @Original_BuyerLastName OR @Original_BuyerLastN" +
        "ame IS NULL AND BuyerLastName IS NULL) AND (BuyerMailingAddress = @Original_Buye" +
        "rMailingAddress OR @Original_BuyerMailingAddress IS NULL AND BuyerMailingAddress" +
        " IS NULL) AND (BuyerMiddleInitial = @Original_BuyerMiddleInitial OR @Original_Buy" +
        "erMiddleInitial IS NULL AND BuyerMiddleInitial IS NULL) AND (BuyerMobilePhone = " +
        "@Original_BuyerMobilePhone OR @Original_BuyerMobilePhone IS NULL AND BuyerMobile" +
        "Phone IS NULL) AND (BuyerSSN = @Original_BuyerSSN OR @Original_BuyerSSN IS NULL " +
        "AND BuyerSSN IS NULL) AND (BuyerState = @Original_BuyerState OR @Original_BuyerS" +
        "tate IS NULL AND BuyerState IS NULL) AND (BuyerTitleID = @Original_BuyerTitleID " +
        "OR @Original_BuyerTitleID IS NULL AND BuyerTitleID IS NULL) AND (BuyerWorkPhone " +
        "= @Original_BuyerWorkPhone OR @Original_BuyerWorkPhone IS NULL AND BuyerWorkPhon" +
        "e IS NULL) AND (BuyerZip = @Original_BuyerZip OR @Original_BuyerZip IS NULL AND " +
        "BuyerZip IS NULL) AND (Children = @Original_Children OR @Original_Children IS N" +
        "ULL AND Children IS NULL) AND (CoBuyerBirthDate = @Original_CoBuyerBirthDate OR " +
        "@Original_CoBuyerBirthDate IS NULL AND CoBuyerBirthDate IS NULL) AND (CoBuyerCit" +
        "y = @Original_CoBuyerCity OR @Original_CoBuyerCity IS NULL AND CoBuyerCity IS NU" +
        "LL) AND (CoBuyerEmailAddress = @Original_CoBuyerEmailAddress OR @Original_CoBuye" +
        "rEmailAddress IS NULL AND CoBuyerEmailAddress IS NULL) AND (CoBuyerFax = @Origin" +
        "al_CoBuyerFax OR @Original_CoBuyerFax IS NULL AND CoBuyerFax IS NULL) AND (CoBuy" +
        "erFirstName = @Original_CoBuyerFirstName OR @Original_CoBuyerFirstName IS NULL A" +
        "ND CoBuyerFirstName IS NULL) AND (CoBuyerHomePhone = @Original_CoBuyerHomePhone " +
        "OR @Original_CoBuyerHomePhone IS NULL AND CoBuyerHomePhone IS NULL) AND (CoBuyer" +
        "LastName = @Original_CoBuyerLastName OR @Original_CoBuyerLastName IS NULL AND Co" +
        "BuyerLastName IS NULL) AND (CoBuyerMailingAddress = @Original_CoBuyerMailingAddr" +
        "ess OR @Original_CoBuyerMailingAddress IS NULL AND CoBuyerMailingAddress IS NULL" +
        ") AND (CoBuyerMiddleInitial = @Original_CoBuyerMiddleInitial OR @Original_CoBuye" +
        "rMiddleInitial IS NULL AND CoBuyerMiddleInitial IS NULL) AND (CoBuyerMobilePhone" +
        " = @Original_CoBuyerMobilePhone OR @Original_CoBuyerMobilePhone IS NULL AND CoBu" +
        "yerMobilePhone IS NULL) AND (CoBuyerSSN = @Original_CoBuyerSSN OR @Original_CoBu" +
        "yerSSN IS NULL AND CoBuyerSSN IS NULL) AND (CoBuyerState = @Original_CoBuyerStat" +
        "e OR @Original_CoBuyerState IS NULL AND CoBuyerState IS NULL) AND (CoBuyerTitleI" +
        "D = @Original_CoBuyerTitleID OR @Original_CoBuyerTitleID IS NULL AND CoBuyerTitle" +
        "ID IS NULL) AND (CoBuyerWorkPhone = @Original_CoBuyerWorkPhone OR @Original_CoBu" +
        "yerWorkPhone IS NULL AND CoBuyerWorkPhone IS NULL) AND (CoBuyerZip = @Original_C" +
        "oBuyerZip OR @Original_CoBuyerZip IS NULL AND CoBuyerZip IS NULL) AND (Company = " +
        "@Original_Company OR @Original_Company IS NULL AND Company IS NULL) AND (Contact" +
        "Date = @Original_ContactDate OR @Original_ContactDate IS NULL AND ContactDate IS " +
        "NULL) AND (Cust# = @Original_Cust_ OR @Original_Cust_ IS NULL AND Cust# IS NULL)" +
        " AND (Deal = @Original_Deal OR @Original_Deal IS NULL AND Deal IS NULL) AND (Dea" +
        "lerID = @Original_DealerID) AND (Description = @Original_Description OR @Origina" +
        "l_Description IS NULL AND Description IS NULL) AND (DeskManagerID = @Original_De" +
        "skManagerID OR @Original_DeskManagerID IS NULL AND DeskManagerID IS NULL) AND (F" +
        "ollowUpMedia = @Original_FollowUpMedia OR @Original_FollowUpMedia IS NULL AND F" +
        "ollowUpMedia IS NULL) AND (FullName = @Original_FullName OR @Original_FullName I" +
        "S NULL AND FullName IS NULL) AND (Interests = @Original_Interests OR @Original_I" +
        "nterests IS NULL AND Interests IS NULL) AND (LanguageID = @Original_LanguageID O" +
        "R @Original_LanguageID IS NULL AND LanguageID IS NULL) AND (LastComment = @Origi" +
        "nal_LastComment OR @Original_LastComment IS NULL AND LastComment IS NULL) AND (L" +
        "astFollowUp = @Original_LastFollowUp OR @Original_LastFollowUp IS NULL AND LastF" +
        "ollowUp IS NULL) AND (LastFollowUpDate = @Original_LastFollowUpDate OR @Original" +
        "_LastFollowUpDate IS NULL AND LastFollowUpDate IS NULL) AND (Latitude = @Origina" +
        "l_Latitude OR @Original_Latitude IS NULL AND Latitude IS NULL) AND (LeadTypeID =" +
        " @Original_LeadTypeID OR @Original_LeadTypeID IS NULL AND LeadTypeID IS NULL) A" +
        "ND (LocationID = @Original_LocationID OR @Original_LocationID IS NULL AND Locati" +
        "onID IS NULL) AND (Longitude = @Original_Longitude OR @Original_Longitude IS NUL" +
        "L AND Longitude IS NULL) AND (MailStatus = @Original_MailStatus) AND (MatchWeigh" +
        "t = @Original_MatchWeight OR @Original_MatchWeight IS NULL AND MatchWeight IS NU" +
        "LL) AND (Misc1 = @Original_Misc1 OR @Original_Misc1 IS NULL AND Misc1 IS NULL) A" +
        "ND (Misc2 = @Original_Misc2 OR @Original_Misc2 IS NULL AND Misc2 IS NULL) AND (M" +
        "isc3 = @Original_Misc3 OR @Original_Misc3 IS NULL AND Misc3 IS NULL) AND (Misc4 " +
        "= @Original_Misc4 OR @Original_Misc4 IS NULL AND Misc4 IS NULL) AND (Misc5 = @Or" +
        "iginal_Misc5 OR @Original_Misc5 IS NULL AND Misc5 IS NULL) AND (NCOADate = @Orig" +
        "inal_NCOADate OR @Original_NCOADate IS NULL AND NCOADate IS NULL) AND (NickName " +
        "= @Original_NickName OR @Original_NickName IS NULL AND NickName IS NULL) AND (Ph" +
        "oneStatus = @Original_PhoneStatus OR @Original_PhoneStatus IS NULL AND PhoneSta" +
        "tus IS NULL) AND (Salesperson1ID = @Original_Salesperson1ID OR @Original_Salespe" +
        "rson1ID IS NULL AND Salesperson1ID IS NULL) AND (Salesperson2ID = @Original_Sale" +
        "sperson2ID OR @Original_Salesperson2ID IS NULL AND Salesperson2ID IS NULL) AND (" +
        "Source = @Original_Source OR @Original_Source IS NULL AND Source IS NULL) AND (S" +
        "tatusID = @Original_StatusID OR @Original_StatusID IS NULL AND StatusID IS NULL)" +
        " AND (TOManagerID = @Original_TOManagerID OR @Original_TOManagerID IS NULL AND T" +
        "OManagerID IS NULL)";
    this.sqlDeleteCommand1.Connection = this.sqlConnection1;
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CustomerID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "CustomerID", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_AdSourceID", System.Data.SqlDbType.VarChar, 1, System.Data.ParameterDirection.Input, false, 0, 0, "AdSourceID", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_AddDate", System.Data.SqlDbType.DateTime, 8, System.Data.ParameterDirection.Input, false, 0, 0, "AddDate", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_AddMethod", System.Data.SqlDbType.VarChar, 1, System.Data.ParameterDirection.Input, false, 0, 0, "AddMethod", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_BuyerBirthDate", System.Data.SqlDbType.DateTime, 4, System.Data.ParameterDirection.Input, false, 0, 0, "BuyerBirthDate", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_BuyerCity", System.Data.SqlDbType.VarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "BuyerCity", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_BuyerEmailAddress", System.Data.SqlDbType.VarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "BuyerEmailAddress", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_BuyerFax", System.Data.SqlDbType.VarChar, 12, System.Data.ParameterDirection.Input, false, 0, 0, "BuyerFax", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_BuyerFirstName", System.Data.SqlDbType.VarChar, 25, System.Data.ParameterDirection.Input, false, 0, 0, "BuyerFirstName", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_BuyerHomePhone", System.Data.SqlDbType.VarChar, 12, System.Data.ParameterDirection.Input, false, 0, 0, "BuyerHomePhone", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_BuyerLastName", System.Data.SqlDbType.VarChar, 25, System.Data.ParameterDirection.Input, false, 0, 0, "BuyerLastName", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_BuyerMailingAddress", System.Data.SqlDbType.VarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "BuyerMailingAddress", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_BuyerMiddleInitial", System.Data.SqlDbType.VarChar, 2, System.Data.ParameterDirection.Input, false, 0, 0, "BuyerMiddleInitial", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_BuyerMobilePhone", System.Data.SqlDbType.VarChar, 12, System.Data.ParameterDirection.Input, false, 0, 0, "BuyerMobilePhone", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_BuyerSSN", System.Data.SqlDbType.VarChar, 11, System.Data.ParameterDirection.Input, false, 0, 0, "BuyerSSN", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_BuyerState", System.Data.SqlDbType.VarChar, 2, System.Data.ParameterDirection.Input, false, 0, 0, "BuyerState", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_BuyerTitleID", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, 0, 0, "BuyerTitleID", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_BuyerWorkPhone", System.Data.SqlDbType.VarChar, 12, System.Data.ParameterDirection.Input, false, 0, 0, "BuyerWorkPhone", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_BuyerZip", System.Data.SqlDbType.VarChar, 10, System.Data.ParameterDirection.Input, false, 0, 0, "BuyerZip", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Children", System.Data.SqlDbType.VarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "Children", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CoBuyerBirthDate", System.Data.SqlDbType.DateTime, 4, System.Data.ParameterDirection.Input, false, 0, 0, "CoBuyerBirthDate", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CoBuyerCity", System.Data.SqlDbType.VarChar, 25, System.Data.ParameterDirection.Input, false, 0, 0, "CoBuyerCity", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CoBuyerEmailAddress", System.Data.SqlDbType.VarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "CoBuyerEmailAddress", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CoBuyerFax", System.Data.SqlDbType.VarChar, 12, System.Data.ParameterDirection.Input, false, 0, 0, "CoBuyerFax", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CoBuyerFirstName", System.Data.SqlDbType.VarChar, 25, System.Data.ParameterDirection.Input, false, 0, 0, "CoBuyerFirstName", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CoBuyerHomePhone", System.Data.SqlDbType.VarChar, 12, System.Data.ParameterDirection.Input, false, 0, 0, "CoBuyerHomePhone", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CoBuyerLastName", System.Data.SqlDbType.VarChar, 25, System.Data.ParameterDirection.Input, false, 0, 0, "CoBuyerLastName", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CoBuyerMailingAddress", System.Data.SqlDbType.VarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "CoBuyerMailingAddress", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CoBuyerMiddleInitial", System.Data.SqlDbType.VarChar, 2, System.Data.ParameterDirection.Input, false, 0, 0, "CoBuyerMiddleInitial", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CoBuyerMobilePhone", System.Data.SqlDbType.VarChar, 12, System.Data.ParameterDirection.Input, false, 0, 0, "CoBuyerMobilePhone", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CoBuyerSSN", System.Data.SqlDbType.VarChar, 11, System.Data.ParameterDirection.Input, false, 0, 0, "CoBuyerSSN", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CoBuyerState", System.Data.SqlDbType.VarChar, 2, System.Data.ParameterDirection.Input, false, 0, 0, "CoBuyerState", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CoBuyerTitleID", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, 0, 0, "CoBuyerTitleID", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CoBuyerWorkPhone", System.Data.SqlDbType.VarChar, 12, System.Data.ParameterDirection.Input, false, 0, 0, "CoBuyerWorkPhone", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CoBuyerZip", System.Data.SqlDbType.VarChar, 10, System.Data.ParameterDirection.Input, false, 0, 0, "CoBuyerZip", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Company", System.Data.SqlDbType.VarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "Company", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_ContactDate", System.Data.SqlDbType.DateTime, 4, System.Data.ParameterDirection.Input, false, 0, 0, "ContactDate", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Cust_", System.Data.SqlDbType.VarChar, 20, System.Data.ParameterDirection.Input, false, 0, 0, "Cust#", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Deal", System.Data.SqlDbType.VarChar, 6, System.Data.ParameterDirection.Input, false, 0, 0, "Deal", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_DealerID", System.Data.SqlDbType.VarChar, 5, System.Data.ParameterDirection.Input, false, 0, 0, "DealerID", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Description", System.Data.SqlDbType.VarChar, 100, System.Data.ParameterDirection.Input, false, 0, 0, "Description", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_DeskManagerID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "DeskManagerID", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_FollowUpMedia", System.Data.SqlDbType.VarChar, 1, System.Data.ParameterDirection.Input, false, 0, 0, "FollowUpMedia", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_FullName", System.Data.SqlDbType.VarChar, 100, System.Data.ParameterDirection.Input, false, 0, 0, "FullName", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Interests", System.Data.SqlDbType.VarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "Interests", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_LanguageID", System.Data.SqlDbType.VarChar, 2, System.Data.ParameterDirection.Input, false, 0, 0, "LanguageID", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_LastComment", System.Data.SqlDbType.VarChar, 255, System.Data.ParameterDirection.Input, false, 0, 0, "LastComment", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_LastFollowUp", System.Data.SqlDbType.VarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "LastFollowUp", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_LastFollowUpDate", System.Data.SqlDbType.DateTime, 4, System.Data.ParameterDirection.Input, false, 0, 0, "LastFollowUpDate", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Latitude", System.Data.SqlDbType.VarChar, 10, System.Data.ParameterDirection.Input, false, 0, 0, "Latitude", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_LeadTypeID", System.Data.SqlDbType.VarChar, 1, System.Data.ParameterDirection.Input, false, 0, 0, "LeadTypeID", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_LocationID", System.Data.SqlDbType.SmallInt, 2, System.Data.ParameterDirection.Input, false, 0, 0, "LocationID", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Longitude", System.Data.SqlDbType.VarChar, 10, System.Data.ParameterDirection.Input, false, 0, 0, "Longitude", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_MailStatus", System.Data.SqlDbType.VarChar, 4, System.Data.ParameterDirection.Input, false, 0, 0, "MailStatus", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_MatchWeight", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "MatchWeight", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Misc1", System.Data.SqlDbType.VarChar, 25, System.Data.ParameterDirection.Input, false, 0, 0, "Misc1", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Misc2", System.Data.SqlDbType.VarChar, 25, System.Data.ParameterDirection.Input, false, 0, 0, "Misc2", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Misc3", System.Data.SqlDbType.VarChar, 25, System.Data.ParameterDirection.Input, false, 0, 0, "Misc3", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Misc4", System.Data.SqlDbType.VarChar, 25, System.Data.ParameterDirection.Input, false, 0, 0, "Misc4", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Misc5", System.Data.SqlDbType.VarChar, 25, System.Data.ParameterDirection.Input, false, 0, 0, "Misc5", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_NCOADate", System.Data.SqlDbType.DateTime, 4, System.Data.ParameterDirection.Input, false, 0, 0, "NCOADate", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_NickName", System.Data.SqlDbType.VarChar, 55, System.Data.ParameterDirection.Input, false, 0, 0, "NickName", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_PhoneStatus", System.Data.SqlDbType.VarChar, 4, System.Data.ParameterDirection.Input, false, 0, 0, "PhoneStatus", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Salesperson1ID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "Salesperson1ID", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Salesperson2ID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "Salesperson2ID", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Source", System.Data.SqlDbType.VarChar, 25, System.Data.ParameterDirection.Input, false, 0, 0, "Source", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_StatusID", System.Data.SqlDbType.VarChar, 1, System.Data.ParameterDirection.Input, false, 0, 0, "StatusID", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_TOManagerID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "TOManagerID", System.Data.DataRowVersion.Original, null));
    // 
    // sqlConnection1
    // 
    this.sqlConnection1.ConnectionString = "workstation id=WORKSTATION1;packet size=4096;user id=ps;data source=\"10.0.0.3\";pe" +
        "rsist security info=True;initial catalog=ps;password=YOUR_PASSWORD";
    // 
    // customersAdapter
    // 
    this.customersAdapter.DeleteCommand = this.sqlDeleteCommand1;
    this.customersAdapter.InsertCommand = this.sqlInsertCommand1;
    this.customersAdapter.SelectCommand = this.sqlSelectCommand1;
    this.customersAdapter.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "Customers", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("CustomerID", "CustomerID"),
                        new System.Data.Common.DataColumnMapping("DealerID", "DealerID"),
                        new System.Data.Common.DataColumnMapping("LocationID", "LocationID"),
                        new System.Data.Common.DataColumnMapping("LanguageID", "LanguageID"),
                        new System.Data.Common.DataColumnMapping("BuyerTitleID", "BuyerTitleID"),
                        new System.Data.Common.DataColumnMapping("BuyerFirstName", "BuyerFirstName"),
                        new System.Data.Common.DataColumnMapping("BuyerMiddleInitial", "BuyerMiddleInitial"),
                        new System.Data.Common.DataColumnMapping("BuyerLastName", "BuyerLastName"),
                        new System.Data.Common.DataColumnMapping("BuyerSSN", "BuyerSSN"),
                        new System.Data.Common.DataColumnMapping("BuyerBirthDate", "BuyerBirthDate"),
                        new System.Data.Common.DataColumnMapping("BuyerHomePhone", "BuyerHomePhone"),
                        new System.Data.Common.DataColumnMapping("BuyerWorkPhone", "BuyerWorkPhone"),
                        new System.Data.Common.DataColumnMapping("BuyerMobilePhone", "BuyerMobilePhone"),
                        new System.Data.Common.DataColumnMapping("BuyerFax", "BuyerFax"),
                        new System.Data.Common.DataColumnMapping("BuyerEmailAddress", "BuyerEmailAddress"),
                        new System.Data.Common.DataColumnMapping("BuyerMailingAddress", "BuyerMailingAddress"),
                        new System.Data.Common.DataColumnMapping("BuyerCity", "BuyerCity"),
                        new System.Data.Common.DataColumnMapping("BuyerState", "BuyerState"),
                        new System.Data.Common.DataColumnMapping("BuyerZip", "BuyerZip"),
                        new System.Data.Common.DataColumnMapping("CoBuyerTitleID", "CoBuyerTitleID"),
                        new System.Data.Common.DataColumnMapping("CoBuyerFirstName", "CoBuyerFirstName"),
                        new System.Data.Common.DataColumnMapping("CoBuyerMiddleInitial", "CoBuyerMiddleInitial"),
                        new System.Data.Common.DataColumnMapping("CoBuyerLastName", "CoBuyerLastName"),
                        new System.Data.Common.DataColumnMapping("CoBuyerSSN", "CoBuyerSSN"),
                        new System.Data.Common.DataColumnMapping("CoBuyerBirthDate", "CoBuyerBirthDate"),
                        new System.Data.Common.DataColumnMapping("CoBuyerHomePhone", "CoBuyerHomePhone"),
                        new System.Data.Common.DataColumnMapping("CoBuyerWorkPhone", "CoBuyerWorkPhone"),
                        new System.Data.Common.DataColumnMapping("CoBuyerMobilePhone", "CoBuyerMobilePhone"),
                        new System.Data.Common.DataColumnMapping("CoBuyerFax", "CoBuyerFax"),
                        new System.Data.Common.DataColumnMapping("CoBuyerEmailAddress", "CoBuyerEmailAddress"),
                        new System.Data.Common.DataColumnMapping("CoBuyerMailingAddress", "CoBuyerMailingAddress"),
                        new System.Data.Common.DataColumnMapping("CoBuyerCity", "CoBuyerCity"),
                        new System.Data.Common.DataColumnMapping("CoBuyerState", "CoBuyerState"),
                        new System.Data.Common.DataColumnMapping("CoBuyerZip", "CoBuyerZip"),
                        new System.Data.Common.DataColumnMapping("ContactDate", "ContactDate"),
                        new System.Data.Common.DataColumnMapping("NickName", "NickName"),
                        new System.Data.Common.DataColumnMapping("FullName", "FullName"),
                        new System.Data.Common.DataColumnMapping("Interests", "Interests"),
                        new System.Data.Common.DataColumnMapping("Children", "Children"),
                        new System.Data.Common.DataColumnMapping("Company", "Company"),
                        new System.Data.Common.DataColumnMapping("Salesperson1ID", "Salesperson1ID"),
                        new System.Data.Common.DataColumnMapping("Salesperson2ID", "Salesperson2ID"),
                        new System.Data.Common.DataColumnMapping("DeskManagerID", "DeskManagerID"),
                        new System.Data.Common.DataColumnMapping("TOManagerID", "TOManagerID"),
                        new System.Data.Common.DataColumnMapping("StatusID", "StatusID"),
                        new System.Data.Common.DataColumnMapping("AdSourceID", "AdSourceID"),
                        new System.Data.Common.DataColumnMapping("LeadTypeID", "LeadTypeID"),
                        new System.Data.Common.DataColumnMapping("FollowUpMedia", "FollowUpMedia"),
                        new System.Data.Common.DataColumnMapping("Description", "Description"),
                        new System.Data.Common.DataColumnMapping("LastFollowUp", "LastFollowUp"),
                        new System.Data.Common.DataColumnMapping("LastFollowUpDate", "LastFollowUpDate"),
                        new System.Data.Common.DataColumnMapping("LastComment", "LastComment"),
                        new System.Data.Common.DataColumnMapping("Deal", "Deal"),
                        new System.Data.Common.DataColumnMapping("Cust#", "Cust#"),
                        new System.Data.Common.DataColumnMapping("AddDate", "AddDate"),
                        new System.Data.Common.DataColumnMapping("AddMethod", "AddMethod"),
                        new System.Data.Common.DataColumnMapping("NCOADate", "NCOADate"),
                        new System.Data.Common.DataColumnMapping("Latitude", "Latitude"),
                        new System.Data.Common.DataColumnMapping("Longitude", "Longitude"),
                        new System.Data.Common.DataColumnMapping("MailStatus", "MailStatus"),
                        new System.Data.Common.DataColumnMapping("PhoneStatus", "PhoneStatus"),
                        new System.Data.Common.DataColumnMapping("Source", "Source"),
                        new System.Data.Common.DataColumnMapping("MatchWeight", "MatchWeight"),
                        new System.Data.Common.DataColumnMapping("Misc1", "Misc1"),
                        new System.Data.Common.DataColumnMapping("Misc2", "Misc2"),
                        new System.Data.Common.DataColumnMapping("Misc3", "Misc3"),
                        new System.Data.Common.DataColumnMapping("Misc4", "Misc4"),
                        new System.Data.Common.DataColumnMapping("Misc5", "Misc5")})});
    this.customersAdapter.UpdateCommand = this.sqlUpdateCommand1;
    // 
    // sqlSelectCommand2
    // 
    this.sqlSelectCommand2.CommandText = @"SELECT PurchaseID, DealerID, LocationID, SalespersonID, Salesperson2ID, CustomerID, LeadTypeID, StatusID, PurchaseDate, DeliveryDate, StockNumber, VehicleYear, VehicleTypeID, VehicleMakeID, VehicleModelID, VIN, TransactionType, Term, TransactionAmount, GrossProfit, MSRP, FIRevenue, WarrantyRevenue, MaintenanceRevenue, CSI, Status, Customer#, Deal#, addmethod FROM dbo.Purchases";
    this.sqlSelectCommand2.Connection = this.sqlConnection1;
    // 
    // sqlInsertCommand2
    // 
    this.sqlInsertCommand2.CommandText = "INSERT INTO dbo.Purchases(DealerID, LocationID, SalespersonID, Salesperson2ID, Cu" +
        "stomerID, LeadTypeID, StatusID, PurchaseDate, DeliveryDate, StockNumber, Vehicle" +
        "Year, VehicleTypeID, VehicleMakeID, VehicleModelID, VIN, TransactionType, Term, " +
        "TransactionAmount, GrossProfit, MSRP, FIRevenue, WarrantyRevenue, MaintenanceRev" +
        "enue, CSI, Status, Customer#, Deal#, addmethod) VALUES (@DealerID, @LocationID," +
        " @SalespersonID, @Salesperson2ID, @CustomerID, @LeadTypeID, @StatusID, @Purchase" +
        "Date, @DeliveryDate, @StockNumber, @VehicleYear, @VehicleTypeID, @VehicleMakeID" +
        ", @VehicleModelID, @VIN, @TransactionType, @Term, @TransactionAmount, @GrossProf" +
        "it, @MSRP, @FIRevenue, @WarrantyRevenue, @MaintenanceRevenue, @CSI, @Status, @Cu" +
        "stomer#, @Deal#, @addmethod); SELECT PurchaseID, DealerID, LocationID, Salesperso" +
        "nID, Salesperson2ID, CustomerID, LeadTypeID, StatusID, PurchaseDate, DeliveryDat" +
        "e, StockNumber, VehicleYear, VehicleTypeID, VehicleMakeID, VehicleModelID, VIN, " +
        "TransactionType, Term, TransactionAmount, GrossProfit, MSRP, FIRevenue, WarrantyR" +
        "evenue, MaintenanceRevenue, CSI, Status, Customer#, Deal#, addmethod FROM dbo.Pu" +
        "rchases WHERE (PurchaseID = @@IDENTITY)";
    this.sqlInsertCommand2.Connection = this.sqlConnection1;
    this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DealerID", System.Data.SqlDbType.VarChar, 5, "DealerID"));
    this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@LocationID", System.Data.SqlDbType.SmallInt, 2, "LocationID"));
    this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SalespersonID", System.Data.SqlDbType.Int, 4, "SalespersonID"));
    this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Salesperson2ID", System.Data.SqlDbType.Int, 4, "Salesperson2ID"));
    this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CustomerID", System.Data.SqlDbType.Int, 4, "CustomerID"));
    this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@LeadTypeID", System.Data.SqlDbType.VarChar, 2, "LeadTypeID"));
    this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@StatusID", System.Data.SqlDbType.VarChar, 2, "StatusID"));
    this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@PurchaseDate", System.Data.SqlDbType.DateTime, 4, "PurchaseDate"));
    this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DeliveryDate", System.Data.SqlDbType.DateTime, 4, "DeliveryDate"));
    this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@StockNumber", System.Data.SqlDbType.VarChar, 8, "StockNumber"));
    this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@VehicleYear", System.Data.SqlDbType.Int, 4, "VehicleYear"));
    this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@VehicleTypeID", System.Data.SqlDbType.VarChar, 2, "VehicleTypeID"));
    this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@VehicleMakeID", System.Data.SqlDbType.TinyInt, 1, "VehicleMakeID"));
    this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@VehicleModelID", System.Data.SqlDbType.SmallInt, 2, "VehicleModelID"));
    this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@VIN", System.Data.SqlDbType.VarChar, 17, "VIN"));
    this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@TransactionType", System.Data.SqlDbType.VarChar, 1, "TransactionType"));
    this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Term", System.Data.SqlDbType.SmallInt, 2, "Term"));
    this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@TransactionAmount", System.Data.SqlDbType.Money, 4, "TransactionAmount"));
    this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@GrossProfit", System.Data.SqlDbType.Money, 4, "GrossProfit"));
    this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@MSRP", System.Data.SqlDbType.Money, 4, "MSRP"));
    this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@FIRevenue", System.Data.SqlDbType.Money, 4, "FIRevenue"));
    this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@WarrantyRevenue", System.Data.SqlDbType.Money, 4, "WarrantyRevenue"));
    this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@MaintenanceRevenue", System.Data.SqlDbType.Money, 4, "MaintenanceRevenue"));
    this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CSI", System.Data.SqlDbType.SmallInt, 2, "CSI"));
    this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Status", System.Data.SqlDbType.VarChar, 1, "Status"));
    this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Customer#", System.Data.SqlDbType.VarChar, 20, "Customer#"));
    this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Deal#", System.Data.SqlDbType.VarChar, 20, "Deal#"));
    this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@addmethod", System.Data.SqlDbType.VarChar, 1, "addmethod"));
    // 
    // sqlUpdateCommand2
    // 
    this.sqlUpdateCommand2.CommandText = @"UPDATE dbo.Purchases SET DealerID = @DealerID, LocationID = @LocationID, SalespersonID = @SalespersonID, Salesperson2ID = @Salesperson2ID, CustomerID = @CustomerID, LeadTypeID = @LeadTypeID, StatusID = @StatusID, PurchaseDate = @PurchaseDate, DeliveryDate = @DeliveryDate, StockNumber = @StockNumber, VehicleYear = @VehicleYear, VehicleTypeID = @VehicleTypeID, VehicleMakeID = @VehicleMakeID, VehicleModelID = @VehicleModelID, VIN = @VIN, TransactionType = @TransactionType, Term = @Term, TransactionAmount = @TransactionAmount, GrossProfit = @GrossProfit, MSRP = @MSRP, FIRevenue = @FIRevenue, WarrantyRevenue = @WarrantyRevenue, MaintenanceRevenue = @MaintenanceRevenue, CSI = @CSI, Status = @Status, Customer# = @Customer#, Deal# = @Deal#, addmethod = @addmethod WHERE (PurchaseID = @Original_PurchaseID) AND (CSI = @Original_CSI OR @Original_CSI IS NULL AND CSI IS NULL) AND (Customer# = @Original_Customer_ OR @Original_Customer_ IS NULL AND Customer# IS NULL) AND (CustomerID = @Original_CustomerID) AND (Deal# = @Original_Deal_ OR @Original_Deal_ IS NULL AND Deal# IS NULL) AND (DealerID = @Original_DealerID) AND (DeliveryDate = @Original_DeliveryDate OR @Original_DeliveryDate IS NULL AND DeliveryDate IS NULL) AND (FIRevenue = @Original_FIRevenue OR @Original_FIRevenue IS NULL AND FIRevenue IS NULL) AND (GrossProfit = @Original_GrossProfit OR @Original_GrossProfit IS NULL AND GrossProfit IS NULL) AND (LeadTypeID = @Original_LeadTypeID OR @Original_LeadTypeID IS NULL AND LeadTypeID IS NULL) AND (LocationID = @Original_LocationID OR @Original_LocationID IS NULL AND LocationID IS NULL) AND (MSRP = @Original_MSRP OR @Original_MSRP IS NULL AND MSRP IS NULL) AND (MaintenanceRevenue = @Original_MaintenanceRevenue OR @Original_MaintenanceRevenue IS NULL AND MaintenanceRevenue IS NULL) AND (PurchaseDate = @Original_PurchaseDate) AND (Salesperson2ID = @Original_Salesperson2ID OR @Original_Salesperson2ID IS NULL AND Salesperson2ID IS NULL) AND (SalespersonID = @Original_SalespersonID OR @Original_SalespersonID IS NULL AND SalespersonID IS NULL) AND (Status = @Original_Status OR @Original_Status IS NULL AND Status IS NULL) AND (StatusID = @Original_StatusID OR @Original_StatusID IS NULL AND StatusID IS NULL) AND (StockNumber = @Original_StockNumber OR @Original_StockNumber IS NULL AND StockNumber IS NULL) AND (Term = @Original_Term OR @Original_Term IS NULL AND Term IS NULL) AND (TransactionAmount = @Original_TransactionAmount OR @Original_TransactionAmount IS NULL AND TransactionAmount IS NULL) AND (TransactionType = @Original_TransactionType OR @Original_TransactionType IS NULL AND TransactionType IS NULL) AND (VIN = @Original_VIN OR @Original_VIN IS NULL AND VIN IS NULL) AND (VehicleMakeID = @Original_VehicleMakeID OR @Original_VehicleMakeID IS NULL AND VehicleMakeID IS NULL) AND (VehicleModelID = @Original_VehicleModelID OR @Original_VehicleModelID IS NULL AND VehicleModelID IS NULL) AND (VehicleTypeID = @Original_VehicleTypeID OR @Original_VehicleTypeID IS NULL AND VehicleTypeID IS NULL) AND (VehicleYear = @Original_VehicleYear OR @Original_VehicleYear IS NULL AND VehicleYear IS NULL) AND (WarrantyRevenue = @Original_WarrantyRevenue OR @Original_WarrantyRevenue IS NULL AND WarrantyRevenue IS NULL) AND (addmethod = @Original_addmethod OR @Original_addmethod IS NULL AND addmethod IS NULL); SELECT PurchaseID, DealerID, LocationID, SalespersonID, Salesperson2ID, CustomerID, LeadTypeID, StatusID, PurchaseDate, DeliveryDate, StockNumber, VehicleYear, VehicleTypeID, VehicleMakeID, VehicleModelID, VIN, TransactionType, Term, TransactionAmount, GrossProfit, MSRP, FIRevenue, WarrantyRevenue, MaintenanceRevenue, CSI, Status, Customer#, Deal#, addmethod FROM dbo.Purchases WHERE (PurchaseID = @PurchaseID)";
    this.sqlUpdateCommand2.Connection = this.sqlConnection1;
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DealerID", System.Data.SqlDbType.VarChar, 5, "DealerID"));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@LocationID", System.Data.SqlDbType.SmallInt, 2, "LocationID"));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SalespersonID", System.Data.SqlDbType.Int, 4, "SalespersonID"));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Salesperson2ID", System.Data.SqlDbType.Int, 4, "Salesperson2ID"));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CustomerID", System.Data.SqlDbType.Int, 4, "CustomerID"));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@LeadTypeID", System.Data.SqlDbType.VarChar, 2, "LeadTypeID"));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@StatusID", System.Data.SqlDbType.VarChar, 2, "StatusID"));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@PurchaseDate", System.Data.SqlDbType.DateTime, 4, "PurchaseDate"));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DeliveryDate", System.Data.SqlDbType.DateTime, 4, "DeliveryDate"));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@StockNumber", System.Data.SqlDbType.VarChar, 8, "StockNumber"));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@VehicleYear", System.Data.SqlDbType.Int, 4, "VehicleYear"));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@VehicleTypeID", System.Data.SqlDbType.VarChar, 2, "VehicleTypeID"));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@VehicleMakeID", System.Data.SqlDbType.TinyInt, 1, "VehicleMakeID"));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@VehicleModelID", System.Data.SqlDbType.SmallInt, 2, "VehicleModelID"));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@VIN", System.Data.SqlDbType.VarChar, 17, "VIN"));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@TransactionType", System.Data.SqlDbType.VarChar, 1, "TransactionType"));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Term", System.Data.SqlDbType.SmallInt, 2, "Term"));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@TransactionAmount", System.Data.SqlDbType.Money, 4, "TransactionAmount"));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@GrossProfit", System.Data.SqlDbType.Money, 4, "GrossProfit"));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@MSRP", System.Data.SqlDbType.Money, 4, "MSRP"));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@FIRevenue", System.Data.SqlDbType.Money, 4, "FIRevenue"));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@WarrantyRevenue", System.Data.SqlDbType.Money, 4, "WarrantyRevenue"));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@MaintenanceRevenue", System.Data.SqlDbType.Money, 4, "MaintenanceRevenue"));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CSI", System.Data.SqlDbType.SmallInt, 2, "CSI"));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Status", System.Data.SqlDbType.VarChar, 1, "Status"));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Customer#", System.Data.SqlDbType.VarChar, 20, "Customer#"));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Deal#", System.Data.SqlDbType.VarChar, 20, "Deal#"));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@addmethod", System.Data.SqlDbType.VarChar, 1, "addmethod"));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_PurchaseID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "PurchaseID", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CSI", System.Data.SqlDbType.SmallInt, 2, System.Data.ParameterDirection.Input, false, 0, 0, "CSI", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Customer_", System.Data.SqlDbType.VarChar, 20, System.Data.ParameterDirection.Input, false, 0, 0, "Customer#", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CustomerID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "CustomerID", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Deal_", System.Data.SqlDbType.VarChar, 20, System.Data.ParameterDirection.Input, false, 0, 0, "Deal#", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_DealerID", System.Data.SqlDbType.VarChar, 5, System.Data.ParameterDirection.Input, false, 0, 0, "DealerID", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_DeliveryDate", System.Data.SqlDbType.DateTime, 4, System.Data.ParameterDirection.Input, false, 0, 0, "DeliveryDate", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_FIRevenue", System.Data.SqlDbType.Money, 4, System.Data.ParameterDirection.Input, false, 0, 0, "FIRevenue", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_GrossProfit", System.Data.SqlDbType.Money, 4, System.Data.ParameterDirection.Input, false, 0, 0, "GrossProfit", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_LeadTypeID", System.Data.SqlDbType.VarChar, 2, System.Data.ParameterDirection.Input, false, 0, 0, "LeadTypeID", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_LocationID", System.Data.SqlDbType.SmallInt, 2, System.Data.ParameterDirection.Input, false, 0, 0, "LocationID", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_MSRP", System.Data.SqlDbType.Money, 4, System.Data.ParameterDirection.Input, false, 0, 0, "MSRP", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_MaintenanceRevenue", System.Data.SqlDbType.Money, 4, System.Data.ParameterDirection.Input, false, 0, 0, "MaintenanceRevenue", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_PurchaseDate", System.Data.SqlDbType.DateTime, 4, System.Data.ParameterDirection.Input, false, 0, 0, "PurchaseDate", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Salesperson2ID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "Salesperson2ID", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_SalespersonID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "SalespersonID", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Status", System.Data.SqlDbType.VarChar, 1, System.Data.ParameterDirection.Input, false, 0, 0, "Status", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_StatusID", System.Data.SqlDbType.VarChar, 2, System.Data.ParameterDirection.Input, false, 0, 0, "StatusID", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_StockNumber", System.Data.SqlDbType.VarChar, 8, System.Data.ParameterDirection.Input, false, 0, 0, "StockNumber", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Term", System.Data.SqlDbType.SmallInt, 2, System.Data.ParameterDirection.Input, false, 0, 0, "Term", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_TransactionAmount", System.Data.SqlDbType.Money, 4, System.Data.ParameterDirection.Input, false, 0, 0, "TransactionAmount", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_TransactionType", System.Data.SqlDbType.VarChar, 1, System.Data.ParameterDirection.Input, false, 0, 0, "TransactionType", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_VIN", System.Data.SqlDbType.VarChar, 17, System.Data.ParameterDirection.Input, false, 0, 0, "VIN", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_VehicleMakeID", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, 0, 0, "VehicleMakeID", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_VehicleModelID", System.Data.SqlDbType.SmallInt, 2, System.Data.ParameterDirection.Input, false, 0, 0, "VehicleModelID", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_VehicleTypeID", System.Data.SqlDbType.VarChar, 2, System.Data.ParameterDirection.Input, false, 0, 0, "VehicleTypeID", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_VehicleYear", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "VehicleYear", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_WarrantyRevenue", System.Data.SqlDbType.Money, 4, System.Data.ParameterDirection.Input, false, 0, 0, "WarrantyRevenue", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_addmethod", System.Data.SqlDbType.VarChar, 1, System.Data.ParameterDirection.Input, false, 0, 0, "addmethod", System.Data.DataRowVersion.Original, null));
    this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@PurchaseID", System.Data.SqlDbType.Int, 4, "PurchaseID"));
    // 
    // sqlDeleteCommand2
    // 
    this.sqlDeleteCommand2.CommandText = "DELETE FROM dbo.Purchases WHERE (PurchaseID = @Original_PurchaseID) AND (CSI = @O" +
        "riginal_CSI OR @Original_CSI IS NULL AND CSI IS NULL) AND (Customer# = @Original" +
        "_Customer_ OR @Original_Customer_ IS NULL AND Customer# IS NULL) AND (CustomerID" +
        " = @Original_CustomerID) AND (Deal# = @Original_Deal_ OR @Original_Deal_ IS NULL" +
        " AND Deal# IS NULL) AND (DealerID = @Original_DealerID) AND (DeliveryDate = @Ori" +
        "ginal_DeliveryDate OR @Original_DeliveryDate IS NULL AND DeliveryDate IS NULL) A" +
        "ND (FIRevenue = @Original_FIRevenue OR @Original_FIRevenue IS NULL AND FIRevenue" +
        " IS NULL) AND (GrossProfit = @Original_GrossProfit OR @Original_GrossProfit IS N" +
        "ULL AND GrossProfit IS NULL) AND (LeadTypeID = @Original_LeadTypeID OR @Original" +
        "_LeadTypeID IS NULL AND LeadTypeID IS NULL) AND (LocationID = @Original_Location" +
        "ID OR @Original_LocationID IS NULL AND LocationID IS NULL) AND (MSRP = @Original" +
        "_MSRP OR @Original_MSRP IS NULL AND MSRP IS NULL) AND (MaintenanceRevenue = @Orig" +
        "inal_MaintenanceRevenue OR @Original_MaintenanceRevenue IS NULL AND MaintenanceR" +
        "evenue IS NULL) AND (PurchaseDate = @Original_PurchaseDate) AND (Salesperson2ID " +
        "= @Original_Salesperson2ID OR @Original_Salesperson2ID IS NULL AND Salesperson2I" +
        "D IS NULL) AND (SalespersonID = @Original_SalespersonID OR @Original_Salesperson" +
        "ID IS NULL AND SalespersonID IS NULL) AND (Status = @Original_Status OR @Origina" +
        "l_Status IS NULL AND Status IS NULL) AND (StatusID = @Original_StatusID OR @Orig" +
        "inal_StatusID IS NULL AND StatusID IS NULL) AND (StockNumber = @Original_StockNu" +
        "mber OR @Original_StockNumber IS NULL AND StockNumber IS NULL) AND (Term = @Orig" +
        "inal_Term OR @Original_Term IS NULL AND Term IS NULL) AND (TransactionAmount = @" +
        "Original_TransactionAmount OR @Original_TransactionAmount IS NULL AND Transactio" +
        "nAmount IS NULL) AND (TransactionType = @Original_TransactionType OR @Original_T" +
        "ransactionType IS NULL AND TransactionType IS NULL) AND (VIN = @Original_VIN OR " +
        "@Original_VIN IS NULL AND VIN IS NULL) AND (VehicleMakeID = @Original_VehicleMak" +
        "eID OR @Original_VehicleMakeID IS NULL AND VehicleMakeID IS NULL) AND (VehicleMod" +
        "elID = @Original_VehicleModelID OR @Original_VehicleModelID IS NULL AND VehicleMo" +
        "delID IS NULL) AND (VehicleTypeID = @Original_VehicleTypeID OR @Original_VehicleT" +
        "ypeID IS NULL AND VehicleTypeID IS NULL) AND (VehicleYear = @Original_VehicleYea" +
        "r OR @Original_VehicleYear IS NULL AND VehicleYear IS NULL) AND (WarrantyRevenue" +
        " = @Original_WarrantyRevenue OR @Original_WarrantyRevenue IS NULL AND WarrantyRev" +
        "enue IS NULL) AND (addmethod = @Original_addmethod OR @Original_addmethod IS NUL" +
        "L AND addmethod IS NULL)";
    this.sqlDeleteCommand2.Connection = this.sqlConnection1;
    this.sqlDeleteCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_PurchaseID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "PurchaseID", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CSI", System.Data.SqlDbType.SmallInt, 2, System.Data.ParameterDirection.Input, false, 0, 0, "CSI", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Customer_", System.Data.SqlDbType.VarChar, 20, System.Data.ParameterDirection.Input, false, 0, 0, "Customer#", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_CustomerID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "CustomerID", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Deal_", System.Data.SqlDbType.VarChar, 20, System.Data.ParameterDirection.Input, false, 0, 0, "Deal#", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_DealerID", System.Data.SqlDbType.VarChar, 5, System.Data.ParameterDirection.Input, false, 0, 0, "DealerID", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_DeliveryDate", System.Data.SqlDbType.DateTime, 4, System.Data.ParameterDirection.Input, false, 0, 0, "DeliveryDate", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_FIRevenue", System.Data.SqlDbType.Money, 4, System.Data.ParameterDirection.Input, false, 0, 0, "FIRevenue", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_GrossProfit", System.Data.SqlDbType.Money, 4, System.Data.ParameterDirection.Input, false, 0, 0, "GrossProfit", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_LeadTypeID", System.Data.SqlDbType.VarChar, 2, System.Data.ParameterDirection.Input, false, 0, 0, "LeadTypeID", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_LocationID", System.Data.SqlDbType.SmallInt, 2, System.Data.ParameterDirection.Input, false, 0, 0, "LocationID", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_MSRP", System.Data.SqlDbType.Money, 4, System.Data.ParameterDirection.Input, false, 0, 0, "MSRP", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_MaintenanceRevenue", System.Data.SqlDbType.Money, 4, System.Data.ParameterDirection.Input, false, 0, 0, "MaintenanceRevenue", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_PurchaseDate", System.Data.SqlDbType.DateTime, 4, System.Data.ParameterDirection.Input, false, 0, 0, "PurchaseDate", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Salesperson2ID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "Salesperson2ID", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_SalespersonID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "SalespersonID", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Status", System.Data.SqlDbType.VarChar, 1, System.Data.ParameterDirection.Input, false, 0, 0, "Status", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_StatusID", System.Data.SqlDbType.VarChar, 2, System.Data.ParameterDirection.Input, false, 0, 0, "StatusID", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_StockNumber", System.Data.SqlDbType.VarChar, 8, System.Data.ParameterDirection.Input, false, 0, 0, "StockNumber", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Term", System.Data.SqlDbType.SmallInt, 2, System.Data.ParameterDirection.Input, false, 0, 0, "Term", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_TransactionAmount", System.Data.SqlDbType.Money, 4, System.Data.ParameterDirection.Input, false, 0, 0, "TransactionAmount", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_TransactionType", System.Data.SqlDbType.VarChar, 1, System.Data.ParameterDirection.Input, false, 0, 0, "TransactionType", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_VIN", System.Data.SqlDbType.VarChar, 17, System.Data.ParameterDirection.Input, false, 0, 0, "VIN", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_VehicleMakeID", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, 0, 0, "VehicleMakeID", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_VehicleModelID", System.Data.SqlDbType.SmallInt, 2, System.Data.ParameterDirection.Input, false, 0, 0, "VehicleModelID", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_VehicleTypeID", System.Data.SqlDbType.VarChar, 2, System.Data.ParameterDirection.Input, false, 0, 0, "VehicleTypeID", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_VehicleYear", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "VehicleYear", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_WarrantyRevenue", System.Data.SqlDbType.Money, 4, System.Data.ParameterDirection.Input, false, 0, 0, "WarrantyRevenue", System.Data.DataRowVersion.Original, null));
    this.sqlDeleteCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_addmethod", System.Data.SqlDbType.VarChar, 1, System.Data.ParameterDirection.Input, false, 0, 0, "addmethod", System.Data.DataRowVersion.Original, null));
    // 
    // purchasesAdapter
    // 
    this.purchasesAdapter.DeleteCommand = this.sqlDeleteCommand2;
    this.purchasesAdapter.InsertCommand = this.sqlInsertCommand2;
    this.purchasesAdapter.SelectCommand = this.sqlSelectCommand2;
    this.purchasesAdapter.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "Purchases", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("PurchaseID", "PurchaseID"),
                        new System.Data.Common.DataColumnMapping("DealerID", "DealerID"),
                        new System.Data.Common.DataColumnMapping("LocationID", "LocationID"),
                        new System.Data.Common.DataColumnMapping("SalespersonID", "SalespersonID"),
                        new System.Data.Common.DataColumnMapping("Salesperson2ID", "Salesperson2ID"),
                        new System.Data.Common.DataColumnMapping("CustomerID", "CustomerID"),
                        new System.Data.Common.DataColumnMapping("LeadTypeID", "LeadTypeID"),
                        new System.Data.Common.DataColumnMapping("StatusID", "StatusID"),
                        new System.Data.Common.DataColumnMapping("PurchaseDate", "PurchaseDate"),
                        new System.Data.Common.DataColumnMapping("DeliveryDate", "DeliveryDate"),
                        new System.Data.Common.DataColumnMapping("StockNumber", "StockNumber"),
                        new System.Data.Common.DataColumnMapping("VehicleYear", "VehicleYear"),
                        new System.Data.Common.DataColumnMapping("VehicleTypeID", "VehicleTypeID"),
                        new System.Data.Common.DataColumnMapping("VehicleMakeID", "VehicleMakeID"),
                        new System.Data.Common.DataColumnMapping("VehicleModelID", "VehicleModelID"),
                        new System.Data.Common.DataColumnMapping("VIN", "VIN"),
                        new System.Data.Common.DataColumnMapping("TransactionType", "TransactionType"),
                        new System.Data.Common.DataColumnMapping("Term", "Term"),
                        new System.Data.Common.DataColumnMapping("TransactionAmount", "TransactionAmount"),
                        new System.Data.Common.DataColumnMapping("GrossProfit", "GrossProfit"),
                        new System.Data.Common.DataColumnMapping("MSRP", "MSRP"),
                        new System.Data.Common.DataColumnMapping("FIRevenue", "FIRevenue"),
                        new System.Data.Common.DataColumnMapping("WarrantyRevenue", "WarrantyRevenue"),
                        new System.Data.Common.DataColumnMapping("MaintenanceRevenue", "MaintenanceRevenue"),
                        new System.Data.Common.DataColumnMapping("CSI", "CSI"),
                        new System.Data.Common.DataColumnMapping("Status", "Status"),
                        new System.Data.Common.DataColumnMapping("Customer#", "Customer#"),
                        new System.Data.Common.DataColumnMapping("Deal#", "Deal#"),
                        new System.Data.Common.DataColumnMapping("addmethod", "addmethod")})});
    this.purchasesAdapter.UpdateCommand = this.sqlUpdateCommand2;

        }
        #endregion
    }
}
