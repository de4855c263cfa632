using System;
using SQLite.Net.Attributes;
using ssCrossUsing.nsHelpers;

namespace LicenseActivationCenter
{
  /// <summary>
  /// объект строка пользователя
  /// </summary>
  public class LacDataObjectUser
  {
    /// <summary>
    /// UId
    /// </summary>
    [PrimaryKey, AutoIncrement]
    public int Id { get; set; }

    /// <summary>
    /// Id проекта
    /// </summary>
    [Indexed]
    public int ProjectId { get; set; }

    /// <summary>
    /// Имя
    /// </summary>
    public String Name { get; set; }

    /// <summary>
    /// Время создания
    /// </summary>
    public DateTime CreationTime { get; set; }
    /// <summary>
    /// Время обновления
    /// </summary>
    public DateTime UpdateTime { get; set; }

    /// <summary>
    /// Email
    /// </summary>
    public String EMail { get; set; }

    /// <summary>
    /// Id в системе EKey
    /// </summary>
    public String PersonalId { get; set; }

    /// <summary>
    /// Компания
    /// </summary>
    public String Company { get; set; }

    /// <summary>
    /// Web страница
    /// </summary>
    public String WWW { get; set; }
    /// <summary>
    /// Логин
    /// </summary>
    public String Login { get; set; }

    /// <summary>
    /// Пароль
    /// </summary>
    public String Password { get; set; }

    /// <summary>
    /// Страна
    /// </summary>
    public String Country { get; set; }

    /// <summary>
    /// Примечания
    /// </summary>
    public String Comments { get; set; }
    
    /// <summary>
    /// Статус
    /// </summary>
    public int Status { get; set; }

    /// <summary>
    /// Turns the SubscribtionFrom to SubscribtionTo window on or off; the dates are kept either
    /// way.
    /// </summary>
    public bool UseSubscribtion { get; set; }

    /// <summary>
    /// [Ignore] keeps this backing property out of the table; the public SubscribtionFrom carries
    /// the column.
    /// </summary>
    [Ignore] DateTime field_SubscribtionFrom { get; set; }
    /// <summary>
    /// Подписка доступна с
    /// </summary>
    public DateTime SubscribtionFrom
    {
      get
      {
        return field_SubscribtionFrom;
      }
      set
      {
        // Every assignment goes through CollectionHelper.Validate, including the one in the
        // constructor.
        field_SubscribtionFrom = CollectionHelper.Validate(value);
      }
    }

    /// <summary>
    /// Backing property for SubscribtionTo, kept out of the table the same way.
    /// </summary>
    [Ignore] DateTime field_SubscribtionTo { get; set; }
    /// <summary>
    /// Подписка доступна до
    /// </summary>
    public DateTime SubscribtionTo
    {
      get
      {
        return field_SubscribtionTo;
      }
      set
      {
        field_SubscribtionTo = CollectionHelper.Validate(value);
      }
    }

    /// <summary>
    /// Turns the ExecSecondsLimit check on; the limit value is kept while it is off.
    /// </summary>
    public bool UseExecSecondsLimit { get; set; }
    /// <summary>
    /// Лимит использования в секундах
    /// </summary>
    public int ExecSecondsLimit { get; set; }

    /// <summary>
    /// Turns the ExecCountLimit check on; the limit value is kept while it is off.
    /// </summary>
    public bool UseExecCountLimit { get; set; }
    /// <summary>
    /// Лимит использования в количестве запусков
    /// </summary>
    public int ExecCountLimit { get; set; }
    /// <summary>
    /// Значение количества запусков
    /// </summary>
    public int ExecCountValue { get; set; }
    /// <summary>
    /// Показать только сообщение
    /// </summary>
    public bool UseShowMessage { get; set; }
    /// <summary>
    /// Введение для сообщения
    /// </summary>
    public String ShowMessageIntro { get; set; }
    /// <summary>
    /// Автоматически обнулите статус если активация пуста
    /// </summary>
    public bool AutoStatusUpdate { get; set; }
    /// <summary>
    /// Максимальное количество активаций
    /// </summary>
    public int MaxActivations { get; set; }
    /// <summary>
    /// Причина отключения
    /// </summary>
    public string Reason { get; set; }
    /// <summary>
    /// При отключении активации разреши работать
    /// </summary>
    public bool AllowOffline { get; set; }
    /// <summary>
    /// Количество дней работы при отключении активации
    /// </summary>
    public int OfflineDaysCount { get; set; }
    /// <summary>
    /// Активации устаревают
    /// </summary>
    public bool UseActivationExpired { get; set; }
    /// <summary>
    /// Количество дней после которых устаревают активации
    /// </summary>
    public int ActivationExpiredDays { get; set; }
    /// <summary>
    /// Группа пользователя
    /// </summary>
    public string UserGroup { get; set; }
    /// <summary>
    /// счеткик обращений
    /// </summary>    
    public uint UsageCounter { set; get; }
    /// <summary>
    /// последнее время обновления промо-пакета
    /// </summary>    
    public DateTime PromoUpdateTime { set; get; }
    /// <summary>
    /// уникальный код, при изменении одного из пользовательских параметров
    /// </summary>    
    public int ParticularChange { set; get; }
    /// <summary>
    /// время последнего обращения
    /// </summary>
    public DateTime UsageTime { set; get; }
    /// <summary>
    /// сегодняшняя дата - обращений
    /// </summary>
    public DateTime TodayUsageTime { set; get; }
    /// <summary>
    /// сегодняшний счетчик - обращений
    /// </summary>
    public int TodayUsageCounter { set; get; }

    /// <summary>
    /// конструктор, инициализирующий начальные значения
    /// </summary>
    public LacDataObjectUser()
    {
      // -1 in Id and ProjectId means not linked yet; the lacUsers helpers also use -1 to mean all
      // projects.
      Id = -1;
      Name = String.Empty;
      EMail = String.Empty;
      PersonalId = String.Empty;
      CreationTime = DateTime.Now;
      UpdateTime = DateTime.Now;
      Login = String.Empty;
      Password = String.Empty;
      // New users start Disabled, not Enabled.
      Status = lacUsers.STATUS_Disabled;
      Country = String.Empty;
      Company = String.Empty;
      WWW = String.Empty;
      Comments = String.Empty;
      MaxActivations = 0;
      UseSubscribtion = false;
      // By default the subscription runs from one day back to 365 days ahead, so a user made today
      // is already inside it.
      SubscribtionFrom = DateTime.Now.AddDays(-1);
      SubscribtionTo = DateTime.Now.AddDays(365);
      UseExecSecondsLimit = false;
      // Limits get working values of 60 seconds and 50 runs even though their switches start off.
      ExecSecondsLimit = 60;
      UseExecCountLimit = false;
      ExecCountLimit = 50;
      UseShowMessage = false;
      ShowMessageIntro = String.Empty;
      AutoStatusUpdate = false;
      Reason = String.Empty;
      AllowOffline = false;
      OfflineDaysCount = 1;
      UseActivationExpired = false;
      ActivationExpiredDays = 0;
      UserGroup = String.Empty;
      UsageCounter = 0;
      // MinValue means the promo package has never been updated.
      PromoUpdateTime = DateTime.MinValue;
      ProjectId = -1;
      ParticularChange = 0;
      UsageTime = DateTime.Now;
      TodayUsageTime = DateTime.Now;
      TodayUsageCounter = 0;
    }
  }
}
