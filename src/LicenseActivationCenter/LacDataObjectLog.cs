using System;
using SQLite.Net.Attributes;

namespace LicenseActivationCenter
{
  /// <summary>
  /// данные для таблицы лога
  /// </summary>
  public class LacDataObjectLog
  {
    /// <summary>
    /// время обновления ресурса
    /// </summary>
    [Indexed]
    public DateTime UpdateTime { get; set; }
    /// <summary>
    /// идентификатор проекта в таблице проекта
    /// </summary>
    [Indexed]
    public int ProjectId { get; set; }
    /// <summary>
    /// идентификатор пользователя проекта
    /// </summary>
    [Indexed]
    public int UserId { get; set; }
    /// <summary>
    /// вид записанной информации
    /// </summary>
    public int Kind { get; set; }
    /// <summary>
    /// строка с информацией для отображения в логе
    /// </summary>
    public String Line { get; set; }

    /// <summary>
    /// полная строка для отображения в логе
    /// </summary>
    /// <returns>полная строка с временем обновления</returns>
    public String FullLine()
    {
      // Date and time follow the current culture, which is ru-RU from startup; a tab separates
      // them from Line.
      return UpdateTime.ToShortDateString() + " " + UpdateTime.ToShortTimeString() + "\t" + Line;
    }

    /// <summary>
    /// This row has no primary key. ProjectId and UserId of -1 mean it is not tied to a project or
    /// user.
    /// </summary>
    public LacDataObjectLog()
    {
      UpdateTime = DateTime.Now;
      ProjectId = -1;
      UserId = -1;
      Kind = 0;
      Line = String.Empty;
    }
  }
}
