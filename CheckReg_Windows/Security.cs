/*
 * Loads the security list and the active approvers into one DataSet when constructed, then answers
 * questions about the Windows user running the program from those in-memory tables. Each check
 * filters a table by USER_ID equal to Environment.UserName. Nothing reloads the tables, so
 * database changes show only in a new instance.
 */
using System;
using System.Data;
using System.Data.OracleClient;

namespace CheckReg_Windows
{
  #region internal class Security
  internal class Security
  {
    OracleDataAdapter _dataAdapter;
    public System.Data.DataSet _dataSetSecurity = new System.Data.DataSet();
    private string sSQL = "";
    /// <summary>
    /// Both fills share this connection; the data adapter opens and closes it around each Fill.
    /// </summary>
    private OracleConnection oraConnSec = new OracleConnection(Database.ConnectionString);

    #region Construction
    public Security()
    {
      try
      {
        LoadSecurityTables();
      }
      catch (System.Exception e)
      {  throw e;  }
    }
    #region private void LoadSecurityTables()
    private void LoadSecurityTables()
    {
      try
      {
        sSQL = "SELECT * FROM CHK_REG_SECURITY";
        _dataAdapter = new OracleDataAdapter(sSQL, oraConnSec);
        _dataAdapter.Fill(_dataSetSecurity, "CHK_REG_SECURITY");

        // Only rows with ACTIVE = 1 are loaded, so IsApprover is false for an approver who is
        // inactive.
        sSQL = "SELECT * FROM CHK_REG_APPROVERS WHERE ACTIVE = 1";
        _dataAdapter = new OracleDataAdapter(sSQL, oraConnSec);
        _dataAdapter.Fill(_dataSetSecurity, "CHK_REG_APPROVERS");
      }
      catch (System.Exception e)
      {  throw e;  }
    } // private void LoadSecurityTables()
    #endregion private void LoadSecurityTables()
    #endregion Construction

    #region Security Methods

    // Group Membership: used in SetUpForm, Refresh
    #region public bool IsAP()
    public bool IsAP()
    {
      bool b = false;

      try
      {
        // A single quote in the user name is doubled for the filter expression, so O'Neil becomes
        // 'O''Neil' and stays one literal.
        DataRow[] dra = this._dataSetSecurity.Tables["CHK_REG_SECURITY"].Select("USER_ID = '" + System.Environment.UserName.Replace("'", "''") + "'");
        // Expects a CHK_REG_SECURITY row for the user; with none, dra[0] throws and the exception
        // goes to the caller. Only the first matching row is read.
        DataRow dr = dra[0];
        string sGroup = dr["GROUPS"].ToString();
        // GROUPS is split on commas and each item compared as it stands, case and spaces included:
        // "ap,admins" makes IsAP true, while a lone value must equal "ap" exactly.
        if ( sGroup.Contains(",") )
        {
          char[] delimiters = new char[] { ',' };
          string[] SubStrings = sGroup.Split(delimiters);
          foreach ( string s in SubStrings ) { if ( s == "ap" ) { b = true; break; } }
        } // if ( sGroup.Contains(",") )
        else if ( sGroup == "ap" ) { b = true; }
      }
      catch (System.Exception e)
      {  throw e;  }

      return b;
    } // public bool IsAP()
    #endregion public bool IsAP()

    // Approval
    #region public bool IsApprover()
    public bool IsApprover()
    {
      try
      {
        if ( this._dataSetSecurity.Tables["CHK_REG_APPROVERS"].Select("USER_ID = '" + System.Environment.UserName.Replace("'", "''") + "'").Length > 0 )
        {  return true;  }
        else
        {  return false;  }
      }
      catch (System.Exception e)
      {  throw e;  }
    } // public bool IsApprover()
    #endregion public bool IsApprover()
    #region public bool IsAdmin()
    public bool IsAdmin()
    {
      bool b = false;

      try
      {
        DataRow[] dra = this._dataSetSecurity.Tables["CHK_REG_SECURITY"].Select("USER_ID = '" + System.Environment.UserName.Replace("'", "''") + "'");
        DataRow dr = dra[0];
        // Same rule as IsAP, looking for "admins" instead.
        string sGroup = dr["GROUPS"].ToString();
        if ( sGroup.Contains(",") )
        {
          char[] delimiters = new char[] { ',' };
          string[] SubStrings = sGroup.Split(delimiters);
          foreach ( string s in SubStrings ) { if ( s == "admins" ) { b = true; break; } }
        } // if ( sGroup.Contains(",") )
        else if ( sGroup == "admins" ) { b = true; }
      } // try
      catch (System.Exception e)
      {  throw e;  }

      return b;
    } // public bool IsAdmin()
    #endregion public bool IsAdmin()

    #region public bool AuthenticateUser()
    public bool AuthenticateUser()
    {
      try
      {
        // True when the user has at least one CHK_REG_SECURITY row.
        if ( this._dataSetSecurity.Tables["CHK_REG_SECURITY"].Select("USER_ID = '" + System.Environment.UserName.Replace("'", "''") + "'").Length > 0 ) { return true; } else { return false; }
      }
      catch (System.Exception e)
      {  throw e;  }
    } // public bool AuthenticateUser()
    #endregion public bool AuthenticateUser()

    #endregion Security Methods
  } // internal class Security
  #endregion internal class Security
}
