using System;
using SQLite.Net.Attributes;

namespace LicenseActivationCenter
{
  /// <summary>
  /// объект - строка таблицы проектов
  /// </summary>
  public class LacDataObjectProject
  {
    /// <summary>
    /// первичный ключ строки
    /// </summary>
    [PrimaryKey, AutoIncrement]
    public int Id { get; set; }
    /// <summary>
    /// GUID проекта
    /// </summary>
    [Indexed]
    public String GUID { get; set; }
    /// <summary>
    /// имя проекта
    /// </summary>
    public String Name { get; set; }
    /// <summary>
    /// комментарий
    /// </summary>
    public String Comments { get; set; }
    /// <summary>
    /// время создания\обновления проекта
    /// </summary>
    public DateTime UpdateTime { get; set; }
    /// <summary>
    /// время последнего обращения к проекту
    /// </summary>
    public DateTime UsageTime { get; set; }
    /// <summary>
    /// состояние проекта
    /// </summary>
    public int Status { get; set; }
    /// <summary>
    /// счетчик обращений
    /// </summary>    
    public uint UsageCounter { set; get; }
    /// <summary>
    /// длительность времени сессии
    /// </summary>
    public int SessionPeriod { get; set; }
    /// <summary>
    /// количество ошибок сессии
    /// </summary> 
    public int SessionFailCount { get; set; }
    /// <summary>
    /// сообщение при обращении к проекту
    /// </summary>
    public string PromoMessage { get; set; }
    /// <summary>
    /// включения отображения сообщения
    /// 0 - при каждом обращении (даже при регистрации, отказе и тп.)
    /// 1 - при любом регистриционном случае
    /// 2 - при успешной регистрации
    /// 3 - при неуспешной регистрации / отказе в регистрации
    /// </summary>
    public int PromoType { get; set; }
    /// <summary>
    /// период во времени, при котором будет отображено сообщение pm
    /// </summary>
    public int PromoPeriod { get; set; }
    /// <summary>
    /// строка поддержки промокейта
    /// </summary>
    public string Support { get; set; }

    /// <summary>
    /// конструктор, инициализирующий параметры
    /// </summary>
    public LacDataObjectProject()
    {
      Id = -1;
      GUID = String.Empty;
      Name = String.Empty;
      Comments = String.Empty;
      UpdateTime = DateTime.Now;
      Status = lacProjects.STATUS_Enabled;
      UsageCounter = 0;
      // New projects get a session period of 180, a promo period of 0 and promo type 0.
      SessionPeriod = 180;
      PromoMessage = String.Empty;
      PromoPeriod = 0;
      UsageTime = DateTime.Now;
      // PromoType 0 shows the message on every request, as listed on PromoType.
      PromoType = 0;
      Support = String.Empty;
      SessionFailCount = 0;
    }

    /// <summary>
    /// НАИМЕНОВАНИЕ ПРОЕКТА С ВЕРСИЕЙ ИЗДЕЛИЯ
    /// </summary>
    /// <param name="inVersionId">идентификатор версии</param>
    /// <returns>наименование проекта + версия издания</returns>
    public String NameWithVersion(int inVersionId)
    {
      // Name must not be null here, or Trim throws.
      String name = Name.Trim();
      // Each call runs a database query for the version.
      var version = lacResources.Get(inVersionId);
      // TrimEnd drops trailing spaces from the version name, and the joining space too when that
      // name is blank: version '2.0 ' gives 'App 2.0', and version '' gives 'App'.
      return  name + (version == null ? String.Empty : (" " + version.Name).TrimEnd());
    }

    /// <summary>
    /// НАИМЕНОВАНИЕ ПРОЕКТА С ВЕРСИЕЙ ИЗДЕЛИЯ
    /// </summary>
    /// <param name="inVersion">версия издания</param>
    /// <returns>наименование проекта + версия издания</returns>
    public String NameWithVersion(LacDataObjectResource inVersion)
    {      
      // Same result as the Id overload but without the lookup; a null version gives the trimmed
      // project name alone.
      return Name.Trim() + (inVersion == null ? String.Empty : (" " + inVersion.Name).TrimEnd());
    }
  }
}
