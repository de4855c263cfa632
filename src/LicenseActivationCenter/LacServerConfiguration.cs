using System;
using SQLite.Net.Attributes;

namespace LicenseActivationCenter
{
  /// <summary>
  /// класс, описывающий настройки сервера для конкретного проекта
  /// </summary>
  public class LacServerConfiguration
  {
    /// <summary>
    /// UId
    /// </summary>
    [PrimaryKey, AutoIncrement]
    public int Id { get; set; }

    /// <summary>
    /// символический Port для проекта
    /// </summary>
    public int Port { get; set; }

    /// <summary>
    /// символический привязанный адрес
    /// </summary>
    public String BindAddress { get; set; }

    /// <summary>
    /// описательно имя проекта
    /// </summary>
    public String Name { get; set; }

    /// <summary>
    /// плашка отображения лицензионного статуса
    /// </summary>
    public String License { get; set; }

    /// <summary>
    /// количество дней для хранения логов
    /// </summary>
    public int DaysToKeepLogs { get; set; }
    
    /// <summary>
    /// SMTP хост
    /// </summary>
    public String SmtpServer { get; set; }
    
    /// <summary>
    /// SMTP порт, по умолчанию 587
    /// </summary>
    public int SmtpPort { get; set; }
    
    /// <summary>
    /// логин для SMTP сервера
    /// </summary>
    public String SmtpLogin { get; set; }
    
    /// <summary>
    /// пароль для SMTP сервера + пароль рассылки
    /// </summary>
    public String SmtpPassword { get; set; }
    
    /// <summary>
    /// SMTP кому слать письма через запятую
    /// </summary>
    public String SmtpTo { get; set; }
    
    /// <summary>
    /// SMTP от кого слать - по умолчанию заполнено
    /// </summary>
    public String SmtpFrom { get; set; }
    
    /// <summary>
    /// SMTP тема которую надо слать
    /// </summary>
    public String SmtpSubject { get; set; }
    
    /// <summary>
    /// SMTP использовать SSL или нет
    /// </summary>
    public bool SmtpUseSSL { get; set; }

    /// <summary>
    /// Сколько дней хранить данные о сессиях
    /// </summary>
    public int DaysToKeepSessions { get; set; }

    /// <summary>
    /// Отсылать ли суточную статистику подключений
    /// </summary>
    public bool SendDailyLog { get; set; }

    /// <summary>
    /// RSA шифровальный ключ
    /// </summary>

    public String RsaCrypt { get; set; }
    
    /// <summary>
    /// RSA дешифровальный ключ
    /// </summary>
    public String RsaDecrypt { get; set; }
    
    /// <summary>
    /// Defaults for a new configuration: port 9191, SMTP on 587 with SSL, logs kept 90 days and
    /// sessions 30.
    /// </summary>
    public LacServerConfiguration()
    {
      Id = -1;
      Port = 9191;
      // Text fields start as empty strings rather than null, so string methods work on a new
      // object.
      Name = String.Empty;
      License = String.Empty;
      DaysToKeepLogs = 90;
      SmtpServer = String.Empty;
      SmtpPort = 587;
      SmtpLogin = String.Empty;
      SmtpPassword = String.Empty;
      DaysToKeepSessions = 30;
      SmtpTo = String.Empty;
      SmtpFrom = String.Empty;
      SmtpSubject = String.Empty;
      SmtpUseSSL = true;
      BindAddress = String.Empty;
      // Daily log mail starts off, even when SMTP details are filled in.
      SendDailyLog = false;
      RsaCrypt = String.Empty;
      RsaDecrypt = String.Empty;
    }
  }
}
