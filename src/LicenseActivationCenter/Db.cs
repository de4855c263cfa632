using SQLite.Net;

namespace LicenseActivationCenter
{
  /// <summary>
  /// the program's database: one table per row class
  /// </summary>
  public static class Db
  {
    /// <summary>
    /// connection that lacProjects, lacResources, lacUsers and the forms query
    /// </summary>
    public static SQLiteConnection sql;

    /// <summary>
    /// opens the database file, creating the file and its tables when they are missing
    /// </summary>
    /// <param name="inFileName">path of the database file</param>
    public static void Open(string inFileName)
    {
      sql = new SQLiteConnection(inFileName);
      sql.CreateTable<LacDataObjectProject>();
      sql.CreateTable<LacDataObjectResource>();
      sql.CreateTable<LacDataObjectUser>();
      sql.CreateTable<LacDataObjectLog>();
      sql.CreateTable<LacServerConfiguration>();
    }
  }
}
