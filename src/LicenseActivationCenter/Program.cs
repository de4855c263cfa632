/*
 * Prepares the process before the main window opens. It fixes the formatting culture, builds the
 * data folder and install paths in LacParams, loads settings, sets the UI language from them and
 * then runs frmMain.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace LicenseActivationCenter
{
  /// <summary>
  /// основной положительный класс с точкой входа в программу
  /// </summary>
  static class Program
  {
    /// <summary>
    /// точка входа в программу
    /// </summary>
    [STAThread]
    static void Main()
    {
      // Dates and numbers are formatted as ru-RU whatever UI language is chosen later.
      System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("ru-RU");
      
      //делаем пути доступа к основным ресурсам программы
      LacParams.AppPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + Path.DirectorySeparatorChar + "Private exe Protector";
      LacParams.RootPath = AppDomain.CurrentDomain.BaseDirectory;

      // If the folder cannot be created, the error is swallowed and startup goes on.
      try
      {
        if (!Directory.Exists(LacParams.AppPath)) Directory.CreateDirectory(LacParams.AppPath);
      }
      catch (Exception) { }

      // From here on AppPath ends with a separator, so a file name can be appended directly.
      LacParams.AppPath += Path.DirectorySeparatorChar;
      
      frmMain.LoadSettings();

      //устанавливаем язык UI
      switch (LacParams.AppSettings.Language)
      {
        // Language 0 or any other unlisted value keeps the system UI culture.
        case 1: //english
          System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("en");
          break;
        case 2: //russian
          System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("ru");
          break;
        case 3: //chines
          System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("zh");
          break;
      }

      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      Application.Run(new frmMain());
    }
  }
}
