using System.Collections.Generic;
using System.Linq;

namespace LicenseActivationCenter
{
  /// <summary>
  /// главный статический класс менеджмента проекта
  /// </summary>
  public static class lacProjects
  {
    /// <summary>
    /// status - проект обслуживается
    /// </summary>
    public const int STATUS_Enabled = 0;
    /// <summary>
    /// status - проект отключен
    /// </summary>
    public const int STATUS_Disabled = 1;

    /// <summary>
    /// статический член класса - получить все проекты из таблицы проектов
    /// </summary>
    /// <returns>список проектов</returns>
    public static List<LacDataObjectProject> All()
    {
      // Returns every project, enabled and disabled alike.
      return Db.sql.Query<LacDataObjectProject>("SELECT * FROM LacDataObjectProject");
    }

    /// <summary>
    /// статический член класса - получить конкретный проект по его Id
    /// </summary>
    /// <param name="Id">Id проекта в базе</param>
    /// <returns>объект-проект</returns>
    public static LacDataObjectProject Get(int Id)
    {
      // Returns null when no project has this Id; Id is the primary key, so First is the only row.
      var items = Db.sql.Query<LacDataObjectProject>("SELECT * FROM LacDataObjectProject WHERE id=?", Id);
      if (items == null || !items.Any()) return null;
      return items.First();
    }
  }
}
