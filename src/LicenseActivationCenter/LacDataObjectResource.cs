using System;
using SQLite.Net.Attributes;

namespace LicenseActivationCenter
{
  /// <summary>
  /// объект строки для менеджмента установок и ресурсов
  /// </summary>
  public class LacDataObjectResource
  {
    /// <summary>
    /// перовичный идентификтор записи
    /// </summary>
    [PrimaryKey, AutoIncrement]
    public int Id { get; set; }
    /// <summary>
    /// идентификатор связи с проектом
    /// </summary>
    [Indexed]
    public int ProjectId { get; set; }
    /// <summary>
    /// идентификатор связи с пользователем проекта
    /// </summary>
    [Indexed]
    public int UserId { get; set; }
    /// <summary>
    /// идентификатор (родителя) 
    /// </summary>
    [Indexed]
    public int ParentId { get; set; }
    /// <summary>
    /// время создания\модификации
    /// </summary>
    public DateTime CreationTime { get; set; }
    /// <summary>
    /// время обновления
    /// </summary>
    public DateTime UpdateTime { get; set; }
    /// <summary>
    /// категория
    /// </summary>
    public int Category { get; set; }
    /// <summary>
    /// наименование ресурса\категории\версии
    /// </summary>
    public String Name { get; set; }
    /// <summary>
    /// целевая строка
    /// </summary>
    public String Resource { get; set; }
    /// <summary>
    /// тип доступа\регистрации
    /// </summary>
    public int AccessType { get; set; }
    /// <summary>
    /// счетчик (для проверки версий)
    /// </summary>
    public int Counter { get; set; }
    /// <summary>
    /// статус 
    /// </summary>
    public int Status { get; set; }
    /// <summary>
    /// тип данных Resource
    /// </summary>
    public int DataType { get; set; }
    /// <summary>
    /// тип действия, выполняемого при обращении
    /// </summary>
    public int DataAction { get; set; }
    /// <summary>
    /// счеткик обращений
    /// </summary>
    public uint UsageCounter { set; get; }
    /// <summary>
    /// идентификатор версии
    /// </summary>
    public int VersionId { get; set; }    
    /// <summary>
    /// пользовательское поле строки
    /// </summary>
    public int UserDefined { get; set; }
    /// <summary>
    /// строка группы
    /// </summary>
    public String GroupName { get; set; }
    /// <summary>
    /// комментарий
    /// </summary>
    public String Comment { get; set; }
    /// <summary>
    /// строка кэширования
    /// </summary>
    public int Cachable { get; set; }
    /// <summary>
    /// время использования ресурса\доступа
    /// </summary>
    public DateTime UsageTime { get; set; }
    /// <summary>
    /// блоб с данными по типу ресурса
    /// </summary>
    public byte[] RBlob { get; set; }
    /// <summary>
    /// битовые флаги строки
    /// </summary>
    public int Flags { get; set; }

    /// <summary>
    /// инициализация параметров объекта ресурса
    /// </summary>
    public LacDataObjectResource()
    {
      // -1 in Id, ProjectId, UserId, ParentId and VersionId means not linked; the lacResources
      // query helpers treat -1 for category or user as no filter.
      Id = -1;
      ProjectId = -1;
      UserId = -1;
      ParentId = -1;
      DataAction = lacResources.ACTION_none;
      UpdateTime = DateTime.Now;
      CreationTime = DateTime.Now;
      // A new row is a disabled plain resource holding a string with no action until the caller
      // sets otherwise.
      Category = lacResources.CATEGORY_Resource;
      Name = String.Empty;
      Resource = String.Empty;
      AccessType = 0;
      Counter = 0;
      Status = lacResources.STATUS_Disabled;
      DataType = lacResources.DATATYPE_string;
      UsageCounter = 0;
      VersionId = -1;
      UserDefined = 0;
      GroupName = String.Empty;
      Comment = String.Empty;
      Cachable = 0;
      UsageTime = DateTime.Now;
      // An empty array rather than null, so code reading RBlob on a new object needs no null
      // check.
      RBlob = new Byte[0];
      Flags = 0;
    }
  }
}
