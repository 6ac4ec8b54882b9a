namespace ReportOrganizer
{
  using System.Data;
  using System.Data.SqlClient;
  using System.Windows.Forms;

  public class SqlDependencyManager
  {
    private readonly string cs;
    private SqlConnection conStr = null;

    //Diese Message wird beim OnChange auch bei Insert, Delete, Update versendet
    public delegate void NewMessage();
    public event NewMessage OnNewMessage;
    /// <summary>
    /// A notification fires only once, so each call registers a new SqlDependency; callers must
    /// call this again after OnNewMessage to keep watching.
    /// </summary>
    public DataTable GetMessages()
    {
      DataTable dt = new DataTable();

      SqlCommand command = new SqlCommand(iD8XtDPWRZX56IPKbZ.mHBOZ2H5k1vGoLVj3Z.f4iZmNrM66(3600), conStr);
      // Cleared before the SqlDependency is created so it can attach its own notification request.
      command.Notification = null;
      SqlDependency dependency = new SqlDependency(command);
      dependency.OnChange += new OnChangeEventHandler(dependency_OnChange);

      // Execute your query.
      if (conStr.State == ConnectionState.Closed) conStr.Open();

      // the active DataReader is attached to the Connection during Execute sequence
      // You need to close the DataReader to free the Connection for other queries.

      // Execute the Command.
      dt.Load(command.ExecuteReader(CommandBehavior.CloseConnection));
      // CloseConnection closes the connection once Load has read all rows, so the next call
      // reopens it.
      return dt;
    }
    public SqlDependencyManager()
    {
      cs = WinFrm.Singleton.Instance.Einstellung.ConnectionString;


      // Stopping first clears any listener already started for this connection string before a new
      // one starts.
      SqlDependency.Stop(cs);
      SqlDependency.Start(cs);

      conStr = new SqlConnection(cs);

    }
    ~SqlDependencyManager()
    {
      SqlDependency.Stop(cs);
    }
    private void dependency_OnChange(object sender, SqlNotificationEventArgs e)
    {
      SqlDependency dependency = sender as SqlDependency;

      // Notices are only a one shot deal so remove the old one.
      dependency.OnChange -= new OnChangeEventHandler(dependency_OnChange);
      // Raised on the notification's thread for any change type, so UI listeners need Invoke.
      if (OnNewMessage != null) OnNewMessage();

      return;
    }
  }
}
