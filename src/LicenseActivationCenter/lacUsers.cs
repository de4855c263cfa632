using System;
using System.Collections.Generic;
using System.Linq;

namespace LicenseActivationCenter
{
  /// <summary>
  /// статический класс для работы с таблицей пользователей
  /// </summary>
  public static class lacUsers
  {
    /// <summary>
    /// включен по умолчанию
    /// </summary>
    public const int STATUS_Enabled = 0;
    /// <summary>
    /// отключен
    /// </summary>
    public const int STATUS_Disabled = 1;
    /// <summary>
    /// заблокирован
    /// </summary>
    public const int STATUS_Blocked = 2;
    /// <summary>
    /// приостановлен
    /// </summary>
    public const int STATUS_Suspended = 3;
    /// <summary>
    /// временный
    /// </summary>
    public const int STATUS_Temporary = 4;
    /// <summary>
    /// пользовательский
    /// </summary>
    public const int STATUS_User_defined = 5;

    /// <summary>
    /// статусы возможных строк
    /// </summary>
    public static readonly String[] STRING_STATUS = new String[6] 
      { "Enabled",  
        "Disabled",  
        "Blocked",
        "Suspended", 
        "Temporary", 
        "User defined" }; 

    /// <summary>
    /// помощник генерации пароля
    /// </summary>
    /// <returns>Пароль</returns>
    public static String GeneratePassword()
    {
      // A GUID gives 32 hex digits. Of the removed characters only '1' and '0' can occur in them,
      // so about 28 remain on average. Substring(0, 10) throws if fewer than ten are left.
      return Guid.NewGuid().ToString().ToLower().Replace("-", "").Replace("l", "").Replace("1", "").Replace("o", "").Replace("0", "").Substring(0, 10);
    }
    
    /// <summary>
    /// получить список польозвателей
    /// </summary>
    /// <returns>список всех пользователей программы</returns>
    public static List<LacDataObjectUser> All(int inProjectId = -1)
    {
      // ProjectId -1 means all projects. The argument array must match the number of '?' marks, so
      // it is empty in that case.
      return Db.sql.Query<LacDataObjectUser>("SELECT * FROM LacDataObjectUser " + (inProjectId == -1 ? String.Empty : " WHERE ProjectId=?"), inProjectId == -1 ? new object[0] : new object[] { inProjectId });
    }

    /// <summary>
    /// получить конкретного пользователя по Id
    /// </summary>
    /// <param name="Id">Id пользовалея в базе данных</param>
    /// <returns>объект-пользователь</returns>
    public static LacDataObjectUser Get(int Id)
    {
      // Returns null when no row has this Id.
      var items = Db.sql.Query<LacDataObjectUser>("SELECT * FROM LacDataObjectUser WHERE id=?", Id);
      if (items == null || !items.Any()) return null;
      return items.First();
    }
    
    /// <summary>
    /// помощник для получения списка всех зарегистрированных стран
    /// </summary>
    /// <returns>список государств</returns>
    public static List<String> CountryList()
    {
      List<String> result = new List<String>();
      // Only Country is selected, so the other fields of these objects are not read from the
      // table.
      var items = Db.sql.Query<LacDataObjectUser>("SELECT Country FROM LacDataObjectUser");

      if (items == null || !items.Any()) return result;

      foreach (var item in items)
      {
        if (String.IsNullOrWhiteSpace(item.Country)) continue; //не учитываем пустую строку
        // The comparison is case-sensitive, so 'Spain' and 'spain' are both kept.
        if (result.IndexOf(item.Country) == -1) result.Add(item.Country);
      }

      // The sort uses the current culture, which is ru-RU from startup.
      result.Sort();
      return result;
    }

    /// <summary>
    /// помощник для получения списка всех зарегистрированных групп
    /// </summary>
    /// <returns>список групп</returns>
    public static List<String> GroupList(int inProject = -1)
    {
      List<String> result = new List<String>();
      // Same -1 rule as All: no WHERE clause and an empty argument array.
      var items = Db.sql.Query<LacDataObjectUser>("SELECT UserGroup FROM LacDataObjectUser" + (inProject == -1 ? String.Empty : " WHERE ProjectId=?"), inProject == -1 ? new object[0] : new object[] { inProject });

      if (items == null || !items.Any()) return result;

      foreach (var item in items)
      {
        if (String.IsNullOrWhiteSpace(item.UserGroup)) continue; //не учитываем пустую строку
        if (result.IndexOf(item.UserGroup) == -1) result.Add(item.UserGroup);
      }

      result.Sort();
      return result;
    }
  }
}
