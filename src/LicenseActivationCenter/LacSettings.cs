using System;
using System.Runtime.Serialization;

namespace LicenseActivationCenter
{
  /// <summary>
  /// класс настроек программы для последующей сериализации
  /// </summary>
  [DataContract]
  public class LacSettings
  {
    /// <summary>
    /// язык программы (по умолчанию - так как есть)
    /// </summary>
    [DataMember]
    public int Language = 0;
    /// <summary>
    /// последнее подключение обновлять статус удачно или нет
    /// </summary>
    [DataMember]
    public bool LastConnectionReNewStatus = false;
    /// <summary>
    /// главное окно - лево
    /// </summary>
    [DataMember]
    public int Left = -1;
    /// <summary>
    /// главное окно - верх
    /// </summary>
    [DataMember]
    public int Top = -1;
    /// <summary>
    /// главное окно - ширина
    /// </summary>
    [DataMember]
    public int Width = -1;
    /// <summary>
    /// главное окно - высота
    /// </summary>
    [DataMember]
    public int Height = -1;
    /// <summary>
    /// последнее ежедневное сводное сообщение в журнал сообщалок
    /// </summary>
    [DataMember]
    public DateTime LastDailyLogNotify = DateTime.Now;
    /// <summary>
    /// последнее обновление статуса подключений шлюза
    /// </summary>
    [DataMember]
    public DateTime LastConnectionReNew = DateTime.Now;
    /// <summary>
    /// время запуска программы
    /// </summary>
    [DataMember]
    public DateTime StartTime = DateTime.Now;
    /// <summary>
    /// путь до внешнего gateway
    /// </summary>
    [DataMember]
    public string ExternalGateway = string.Empty;
    /// <summary>
    /// путь до главного gateway
    /// </summary>
    [DataMember]
    public string MainGateway = string.Empty;
  }
}
