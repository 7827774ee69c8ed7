using System;
using System.Data;
using MultiTier.Common;
using MultiTier.Example.Data;

namespace MultiTier.Example.Business
{
 

    /// <summary>
    /// Houses
    /// </summary>
    public class houses : BusinessTier
    {
        /// <summary>
        /// Initializes a new instance of the houses class.
        /// </summary>
        /// <param name="connection">Connection string</param>
        public houses(string connection) : base(connection)
        {
        }

        /// <summary>
        /// Initializes a new instance of the houses class
        /// with the connection string and data provider.
        /// </summary>
        /// <param name="connection">Connection string name in Web.config ConnectionStrings.</param>
        /// <param name="provider">Type of DataProvider</param>
        public houses(string connection, DataProvider provider) : base(connection, provider)
        {
        }
        
        /// <summary>
        /// It will get all banks, accounts, transactions and the other household tables.
        /// </summary>
        /// <returns>DataSet with banks, accounts, transactions and the other household tables</returns>
        public DataSet Readhouses()
        {
            // Loads every household table into one DataSet named "houses". Errors are never thrown
            // to the caller. They are stored in Exception, which is cleared first, so the caller
            // must check Exception before trusting the returned set.
            DataTable dtbanks  =null;
            DataTable dtaccounts =null;
            DataTable dtgroups =null;
            DataTable dtcategory =null;
            DataTable dtpayee =null;
            DataTable dttransaction =null;
            DataTable dtdeposit =null;
            DataTable dtconfigurations =null;
            DataTable dtglobalCurrency =null;
            DataTable dtAppointments =null;
            
            DataSet dsHouse = new DataSet("houses");
            DataTier tierHouse =null; 
            DataTier tieraccounts =null; 
            DataTier tiergroups =null; 
            DataTier tiercategory =null; 
            DataTier tierpayee =null; 
            DataTier tiertransaction =null; 
            DataTier tierdeposit =null; 
            DataTier tierconfigurations =null; 
            DataTier tierglobalCurrency =null;
            DataTier tierAppointments =null;
            try 
            {
                // Cleared at the start so an error left by an earlier call is not mistaken for a
                // failure of this read.
                Exception= null; 
            
                // Create the tier.

                tierHouse= new CustomersOle(ConnectionString, "banks"); 
                // The second argument is the table name. Savehouses looks tables up by these same
                // names, so a name changed here must also change there. Otherwise Tables[...]
                // returns null and the save ends in a caught NullReferenceException.
                tieraccounts= new AccountsOle(ConnectionString, "accounts"); 
                tiergroups= new GroupsOle(ConnectionString, "groups"); 
                tiercategory= new categoryOle(ConnectionString, "category"); 
                tierpayee= new PayeeOle(ConnectionString, "payee"); 
                tiertransaction= new TransactionOle(ConnectionString, "trans"); 
                tierdeposit= new futureDepositeOle(ConnectionString, "futureDeposite"); 
                tierconfigurations= new userconfigurationOle(ConnectionString, "userconfiguration"); 
                tierglobalCurrency= new CurrencyOle(ConnectionString, "currencyGlobal"); 
                tierAppointments= new AppointmentOle(ConnectionString, "AppointmentsTable"); 
                // Fetch the data and insert row in DataSet.
               
                dtbanks = tierHouse.ReadData();
                // Reads run one after another in this order. A failure here leaves the remaining
                // tables unread, and none of the tables has been added to the set yet.
                dtaccounts= tieraccounts.ReadData();
                dtgroups= tiergroups.ReadData();
                dtcategory= tiercategory.ReadData();
                dtpayee= tierpayee.ReadData();
                dttransaction= tiertransaction.ReadData();
                dtdeposit= tierdeposit.ReadData();
                dtconfigurations= tierconfigurations.ReadData();
                dtglobalCurrency= tierglobalCurrency.ReadData();
                dtAppointments = tierAppointments.ReadData();
                // set the primary key
                       
                
                dtbanks.PrimaryKey = new DataColumn[] { dtbanks.Columns["bankID"] };
                // A primary key lets callers use Rows.Find and lets changed rows be matched by
                // key. Setting it fails if the column holds duplicate or null values. The
                // resulting exception lands in the catch below.
                dtaccounts.PrimaryKey = new DataColumn[] { dtaccounts.Columns["accountID"] };
                dtgroups.PrimaryKey = new DataColumn[] { dtgroups.Columns["groupID"] };
                dtcategory.PrimaryKey = new DataColumn[] { dtcategory.Columns["categoryID"] };
                dtpayee.PrimaryKey = new DataColumn[] { dtpayee.Columns["payeeID"] };
                dttransaction.PrimaryKey = new DataColumn[] { dttransaction.Columns["transactiontID"] };
                dtdeposit.PrimaryKey = new DataColumn[] { dtdeposit.Columns["depositID"] };
                dtconfigurations.PrimaryKey = new DataColumn[] { dtconfigurations.Columns["idConfiguration"] };
                dtglobalCurrency.PrimaryKey = new DataColumn[] { dtglobalCurrency.Columns["currencyID"] };
                dtAppointments.PrimaryKey = new DataColumn[] { dtAppointments.Columns["AppointmentID"] };
               
                // A DataTable can belong to only one DataSet, and names must be unique within it.
                // Each tier must therefore return its own table under a distinct name.
                dsHouse.Tables.Add(dtbanks);
                dsHouse.Tables.Add(dtaccounts);
                dsHouse.Tables.Add(dtgroups);
                dsHouse.Tables.Add(dtcategory);
                dsHouse.Tables.Add(dtpayee);
                dsHouse.Tables.Add(dttransaction);
                dsHouse.Tables.Add(dtdeposit);
                dsHouse.Tables.Add(dtconfigurations);
                dsHouse.Tables.Add(dtglobalCurrency);
                dsHouse.Tables.Add(dtAppointments);
                
                AffectedRecords= tierHouse.AffectedRecords; 
                AffectedRecords= tieraccounts.AffectedRecords;
                AffectedRecords = tiergroups.AffectedRecords;
                AffectedRecords = tiercategory.AffectedRecords;
                AffectedRecords = tierpayee.AffectedRecords;
                AffectedRecords = tiertransaction.AffectedRecords;
                AffectedRecords = tierdeposit.AffectedRecords;
                AffectedRecords = tierconfigurations.AffectedRecords;
                AffectedRecords = tierglobalCurrency.AffectedRecords;
                AffectedRecords = tierAppointments.AffectedRecords;
                // Return the datset
                return dsHouse; 
            }
            catch (Exception error) 
            {
                // The set returned here may be empty or hold only the tables added before the
                // failure. AffectedRecords is 0 in that case.
                Exception= error as Exception; 
                AffectedRecords= 0; 
                return dsHouse; 
            }
            finally 
            {
                 dtbanks =null;
                 dtaccounts =null;
                 dtgroups =null;
                 dtcategory =null;
                 dtpayee =null;
                 dttransaction =null;
                 dtdeposit =null;
                 dtconfigurations =null;
                 dtglobalCurrency =null;
                 dtAppointments = null;
                
                 tierHouse =null; 
                 tieraccounts =null; 
                 tiergroups =null; 
                 tiercategory =null; 
                 tierpayee =null; 
                 tiertransaction =null; 
                 tierdeposit =null; 
                 tierconfigurations =null; 
                 tierglobalCurrency =null;
                tierAppointments = null;
                 
                
                
            }
        }
        
        /// <summary>
        /// This will save any change in the DataSet.
        /// </summary>
        /// <param name="dsDataSet">DataSet with data</param>
        public void Savehouses(DataSet dsDataSet)
        {
            // Writes only the inserted, modified and deleted rows of each table, one tier per
            // table. Errors are caught and stored in Exception rather than thrown.
            DataTable dtbanks = null;
            DataTable dtaccounts= null;
            DataTable dtgroups = null;
            DataTable dtcategory = null;
            DataTable dtpayee = null;
            DataTable dttransaction = null;
            DataTable dtdeposit = null;
            DataTable dtconfigurations = null;
            DataTable dtglobalCurrency = null;
            DataTable dtAppointments = null;

            DataTier tierHouse = null;
            DataTier tieraccounts = null;
            DataTier tiergroups = null;
            DataTier tiercategory = null;
            DataTier tierpayee = null;
            DataTier tiertransaction = null;
            DataTier tierdeposit = null;
            DataTier tierconfigurations = null;
            DataTier tierglobalCurrency = null;
            DataTier tierAppointments = null;


            try
            {
                // Reset so a previous failure does not survive a successful save.
                Exception = null;

                // A null set, or one without pending changes, writes nothing. Exception then stays
                // null and AffectedRecords keeps its earlier value.
                if (dsDataSet != null && dsDataSet.HasChanges())
                {
                    // Save changes, i.e. inserted, modified or deleted on the table.
                    dtbanks = dsDataSet.Tables["banks"].GetChanges();
                    // GetChanges returns a copy holding only the changed rows, or null when the
                    // table has none. The rows in dsDataSet keep their RowState, because
                    // AcceptChanges is not called on it here. A caller that does not accept
                    // changes afterwards will send the same rows again on the next save.
                    dtaccounts = dsDataSet.Tables["accounts"].GetChanges();
                    dtgroups = dsDataSet.Tables["groups"].GetChanges();
                    dtcategory = dsDataSet.Tables["category"].GetChanges();
                    dtpayee = dsDataSet.Tables["payee"].GetChanges();
                    dttransaction = dsDataSet.Tables["trans"].GetChanges();
                    dtdeposit = dsDataSet.Tables["futureDeposite"].GetChanges();
                    dtconfigurations = dsDataSet.Tables["userconfiguration"].GetChanges();
                    dtglobalCurrency = dsDataSet.Tables["currencyGlobal"].GetChanges();
                    dtAppointments = dsDataSet.Tables["AppointmentsTable"].GetChanges();
                    // accounts
                    if (dtaccounts != null)
                    {
                        // Tables are written in this fixed order: accounts, banks, groups,
                        // category, payee, trans, futureDeposite, userconfiguration,
                        // AppointmentsTable, currencyGlobal.
                        tieraccounts = new AccountsOle(ConnectionString, "accounts");
                        // It will save any inserted, modified or delete transaction.
                        tieraccounts.SaveData(dtaccounts);
                        // SaveData reports failure through the tier's Exception property, not by
                        // throwing. The check is what stops the chain. Later tables are not
                        // attempted, and SaveData calls already made are not undone by this
                        // method.
                        if (tieraccounts.Exception != null)
                        {
                            // Set to 0 before the throw, so a failed save never reports the row
                            // count of an earlier table.
                            AffectedRecords = 0;
                            // If there was an exception while updating, Exception will have the error,
                            // originally thrown by the database.
                            throw tieraccounts.Exception;
                        }
                        AffectedRecords = tieraccounts.AffectedRecords;
                    }
                    // Banks
                    if (dtbanks != null)
                    {
                        // Same pattern as accounts: save the change copy, then stop at the first
                        // reported error.
                        tierHouse = new CustomersOle(ConnectionString, "banks");
                        // It will save any inserted, modified or delete transaction.
                        tierHouse.SaveData(dtbanks);
                        if (tierHouse.Exception != null)
                        {
                            AffectedRecords = 0;
                            // If there was an exception while updating, Exception will have the error,
                            // originally thrown by the database.
                            throw tierHouse.Exception;
                        }
                        AffectedRecords = tierHouse.AffectedRecords;
                    }
                    // groups
                    if (dtgroups != null)
                    {
                        tiergroups = new GroupsOle(ConnectionString, "groups");
                        // It will save any inserted, modified or delete transaction.
                        tiergroups.SaveData(dtgroups);
                        if (tiergroups.Exception != null)
                        {
                            AffectedRecords = 0;
                            // If there was an exception while updating, Exception will have the error,
                            // originally thrown by the database.
                            throw tiergroups.Exception;
                        }
                        AffectedRecords = tiergroups.AffectedRecords;
                    }
                    // category
                    if (dtcategory != null)
                    {
                        tiercategory = new categoryOle(ConnectionString, "category");
                        // It will save any inserted, modified or delete transaction.
                        tiercategory.SaveData(dtcategory);
                        if (tiercategory.Exception != null)
                        {
                            AffectedRecords = 0;
                            // If there was an exception while updating, Exception will have the error,
                            // originally thrown by the database.
                            throw tiercategory.Exception;
                        }
                        AffectedRecords = tiercategory.AffectedRecords;
                    }
                    // payee
                    if (dtpayee != null)
                    {
                        tierpayee = new PayeeOle(ConnectionString, "payee");
                        // It will save any inserted, modified or delete transaction.
                        tierpayee.SaveData(dtpayee);
                        if (tierpayee.Exception != null)
                        {
                            AffectedRecords = 0;
                            // If there was an exception while updating, Exception will have the error,
                            // originally thrown by the database.
                            throw tierpayee.Exception;
                        }
                        AffectedRecords = tierpayee.AffectedRecords;
                    }
                    // transactions
                    if (dttransaction != null)
                    {
                        // The table name "trans" must match the name used when the set was read.
                        tiertransaction = new TransactionOle(ConnectionString, "trans");
                        // It will save any inserted, modified or delete transaction.
                        tiertransaction.SaveData(dttransaction);
                        if (tiertransaction.Exception != null)
                        {
                            AffectedRecords = 0;
                            // If there was an exception while updating, Exception will have the error,
                            // originally thrown by the database.
                            throw tiertransaction.Exception;
                        }
                        AffectedRecords = tiertransaction.AffectedRecords;
                    }
                    // deposits
                    if (dtdeposit != null)
                    {
                        tierdeposit = new futureDepositeOle(ConnectionString, "futureDeposite");
                        // It will save any inserted, modified or delete transaction.
                        tierdeposit.SaveData(dtdeposit);
                        if (tierdeposit.Exception != null)
                        {
                            AffectedRecords = 0;
                            // If there was an exception while updating, Exception will have the error,
                            // originally thrown by the database.
                            throw tierdeposit.Exception;
                        }
                        AffectedRecords = tierdeposit.AffectedRecords;
                    }
                    // userconfiguration
                    if (dtconfigurations != null)
                    {
                        tierconfigurations = new userconfigurationOle(ConnectionString, "userconfiguration");
                        // It will save any inserted, modified or delete transaction.
                        tierconfigurations.SaveData(dtconfigurations);
                        if (tierconfigurations.Exception != null)
                        {
                            AffectedRecords = 0;
                            // If there was an exception while updating, Exception will have the error,
                            // originally thrown by the database.
                            throw tierconfigurations.Exception;
                        }
                        AffectedRecords = tierconfigurations.AffectedRecords;
                    }
                    // AppointmentsTable
                    if (dtAppointments != null)
                    {
                        tierAppointments = new AppointmentOle(ConnectionString, "AppointmentsTable");
                        // It will save any inserted, modified or delete transaction.
                        tierAppointments.SaveData(dtAppointments);
                        if (tierAppointments.Exception != null)
                        {
                            AffectedRecords = 0;
                            // If there was an exception while updating, Exception will have the error,
                            // originally thrown by the database.
                            throw tierAppointments.Exception;
                        }
                        AffectedRecords = tierAppointments.AffectedRecords;
                    }
                    // currencyGlobal
                    if (dtglobalCurrency != null)
                    {
                        // Saved last, so a failure in any earlier table leaves its changes
                        // unsaved.
                        tierglobalCurrency = new CurrencyOle(ConnectionString, "currencyGlobal");
                        // It will save any inserted, modified or delete transaction.
                        tierglobalCurrency.SaveData(dtglobalCurrency);
                        if (tierglobalCurrency.Exception != null)
                        {
                            AffectedRecords = 0;
                            // If there was an exception while updating, Exception will have the error,
                            // originally thrown by the database.
                            throw tierglobalCurrency.Exception;
                        }
                        AffectedRecords = tierglobalCurrency.AffectedRecords;
                    }
                }
            }
            catch (Exception error)
            {
                // Holds either an error passed up by a tier or one raised here, such as a missing
                // table name. The method itself does not throw it.
                Exception = error as Exception;
            }
            finally
            {
                dtbanks = null;
                dtaccounts = null;
                dtgroups = null;
                dtcategory = null;
                dtpayee = null;
                dttransaction = null;
                dtdeposit = null;
                dtconfigurations = null;
                dtglobalCurrency = null;
                dtAppointments = null;
                
                tierHouse = null;
                tieraccounts = null;
                tiergroups = null;
                tiercategory = null;
                tierpayee = null;
                tiertransaction = null;
                tierdeposit = null;
                tierconfigurations = null;
                tierglobalCurrency = null;
                tierAppointments = null;
            }
        }


    }
}
