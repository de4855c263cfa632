using System;
using System.Collections.Generic;
using System.Linq;

namespace LicenseActivationCenter
{
  /// <summary>
  /// статический класс, для менеджмента установок и ресурсов
  /// </summary>
  public static class lacResources
  {
    /// <summary>
    /// категория - версия
    /// </summary>
    public const int CATEGORY_Version = 0;
    /// <summary>
    /// категория - ресурс
    /// </summary>
    public const int CATEGORY_Resource = 1;
    /// <summary>
    /// категория - активация
    /// </summary>
    public const int CATEGORY_Activation = 2;
    /// <summary>
    /// функции
    /// </summary>
    public const int CATEGORY_Function = 3;

    /// <summary>
    /// статус - включен
    /// </summary>
    public const int STATUS_Enabled = 0;
    /// <summary>
    /// статус - отключен
    /// </summary>
    public const int STATUS_Disabled = 1;
    /// <summary>
    /// статус - ресурс выключен но не обновлен автоматом
    /// </summary>
    public const int STATUS_Off = 2;

    /// <summary>
    /// тип данных - строка
    /// </summary>
    public const int DATATYPE_string = 0;
    /// <summary>
    /// тип данных - зашифрованная строка по методу base64
    /// </summary>
    public const int DATATYPE_base64 = 1;
    /// <summary>
    /// тип данных - бинарные данные
    /// </summary>
    public const int DATATYPE_binary = 2;

    /// <summary>
    /// дейсвия пользователя
    /// </summary>
    public const int ACTION_none = 0;
    /// <summary>
    /// связывание компьютеров
    /// </summary>
    public const int ACTION_bind = 1;
    /// <summary>
    /// сетевая функция
    /// </summary>
    public const int ACTION_netfn = 2;
    /// <summary>
    /// dll функция
    /// </summary>
    public const int ACTION_dllfn = 3;
    /// <summary>
    /// статическая строка
    /// </summary>
    public const int ACTION_static = 4;
    /// <summary>
    /// веб-связь
    /// </summary>
    public const int ACTION_web = 5;
    /// <summary>
    /// обращение к командной строке
    /// </summary>
    public const int ACTION_cmdln = 6;

    /// <summary>
    /// тип доступа и производимых операций
    /// </summary>
    public const int ACCESSTYPE_default = 0;
    /// <summary>
    /// проверить версию
    /// </summary>
    public const int ACCESSTYPE_check_version = 1;
    /// <summary>
    /// проверить группу
    /// </summary>
    public const int ACCESSTYPE_check_group = 2;
    /// <summary>
    /// проверить пользователя
    /// </summary>
    public const int ACCESSTYPE_check_user = 3;

    /// <summary>
    /// конвертер статуса активации
    /// </summary>
    /// <param name="inStatus"></param>
    /// <returns></returns>
    public static String StatusToString(int inStatus)
    {
      // STATUS_Off is shown as 'Blocked', and any value outside 0 to 2 gives 'Undefined'.
      switch (inStatus)
      {
        case STATUS_Enabled: return "Enabled";
        case STATUS_Disabled: return "Disabled";
        case STATUS_Off: return "Blocked";
      }
      return "Undefined";
    }

    /// <summary>
    /// статический член класса - запросить ресурс из базы по его Id
    /// </summary>
    /// <param name="Id">id ресурса</param>
    /// <returns>объект - ресурс</returns>
    public static LacDataObjectResource Get(int Id)
    {
      // Returns null when no resource has this Id.
      var items = Db.sql.Query<LacDataObjectResource>("SELECT * FROM LacDataObjectResource WHERE id=?", Id);
      if (items == null || !items.Any()) return null;
      return items.First();
    }

    /// <summary>
    /// статический член класса - получить весь список ресурсов\версий для приложения
    /// </summary>
    /// <param name="inProjectId">идентификатор приложения\проекта</param>
    /// <param name="inCategory">категория ресурса</param>
    /// <param name="inUserId">идентификатор пользователя</param>
    /// <returns>список</returns>
    public static List<LacDataObjectResource> All(int inProjectId, int inCategory = -1, int inUserId = -1)
    {
      // Arguments go in the same order as the '?' marks: project, then category, then user. For
      // example (5, -1, 7) binds [5, 7] to 'ProjectId=? and UserId=?'.
      var args = new List<object> { inProjectId };
      if (inCategory != -1) args.Add(inCategory);
      if (inUserId != -1) args.Add(inUserId);
      return Db.sql.Query<LacDataObjectResource>("SELECT * FROM LacDataObjectResource WHERE ProjectId=? " + (inCategory == -1 ? String.Empty : " and Category=?") + (inUserId == -1 ? String.Empty : " and UserId=?"), args.ToArray());
    }

    /// <summary>
    /// статический член класса - удалить все ресурсы для данной программы и ее пользователя
    /// </summary>
    /// <param name="inProjectId">Id проекта</param>
    /// <param name="inUserId">Id пользователя</param>
    public static void DeleteAll(int inProjectId, int inUserId = -1)
    {
      // With inUserId -1, every resource of the project is deleted, for all users and categories.
      Db.sql.Execute("DELETE FROM LacDataObjectResource WHERE ProjectId=?" + (inUserId == -1 ? String.Empty : " and UserId=?"), inUserId == -1 ? new object[] { inProjectId } : new object[] { inProjectId, inUserId });
    }

    /// <summary>
    /// статический член класса - удалить конкретный ресурс\версию\установку по ее Id
    /// </summary>
    /// <param name="inId">Id ресурса</param>
    public static void Delete(int inId)
    {
      // Only this row is deleted; rows whose ParentId points to it stay.
      Db.sql.Execute("DELETE FROM LacDataObjectResource WHERE Id=?", inId);
    }
  }
}
