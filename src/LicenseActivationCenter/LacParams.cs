namespace LicenseActivationCenter
{
  /// <summary>
  /// статический класс хранения глобальных параметров программы
  /// </summary>
  public static class LacParams
  {
    /// <summary>
    /// версия программы: демо или нет
    /// </summary>
    public const bool IsDemoVersion = true;
    /// <summary>
    /// настройки программы
    /// </summary>
    public static LacSettings AppSettings = new LacSettings();
    /// <summary>
    /// путь в папке приложения ProgramData
    /// </summary>
    public static string AppPath = string.Empty;
    /// <summary>
    /// путь где находится запущенная единица программы
    /// </summary>
    public static string RootPath = string.Empty;
  }
}
