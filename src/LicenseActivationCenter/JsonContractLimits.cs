using System;
using Newtonsoft.Json;

namespace LicenseActivationCenter
{
  /// <summary>
  /// класс для описания контракта, упакованного в json (строка, закругленная ;)
  /// </summary>
  public class JsonContractLimits
  {
    /// <summary>
    /// включение временных рамок использования
    /// </summary>
    [JsonProperty]
    public bool UseDateLimitation { get; set; }
    
    /// <summary>
    /// временная рамка от
    /// </summary>
    [JsonProperty]
    public DateTime DateLimitationFrom { get; set; }
 
    /// <summary>
    /// временная рамка до
    /// </summary>
    [JsonProperty]
    public DateTime DateLimitationTo { get; set; }
    /// <summary>
    /// включаем проверку ограничения временем запука
    /// </summary>
    [JsonProperty]
    public bool UseExecutionTimeLimit { get; set; }
    /// <summary>
    /// ограничение времени запуска в секундах
    /// </summary>
    [JsonProperty]
    public int ExecutionTimeLimit { get; set; }
    /// <summary>
    /// включаем проверку количества запусков
    /// </summary>
    [JsonProperty]
    public bool UseExecutionCountLimit { get; set; }
    /// <summary>
    /// количество запусков
    /// </summary>
    [JsonProperty]
    public int ExecutionCountLimit { get; set; }
    /// <summary>
    /// сколько было до этого совершено попыток запуска
    /// </summary>
    [JsonProperty]
    public int ExecutionCountAlready { get; set; }
    /// <summary>
    /// включение количества дней для сброса активации
    /// </summary>
    [JsonProperty]
    public bool UseActivationExpiredAfter { get; set; }
    /// <summary>
    /// количество дней активации
    /// </summary>
    [JsonProperty]
    public int ActivationExpiredAfter { get; set; }

    /// <summary>
    /// инициализация полей значениями по умолчанию
    /// </summary>
    public JsonContractLimits()
    {
      // All checks start off, with MinValue dates and zero counts; each value is paired with a Use
      // flag that starts false.
      UseDateLimitation = false;
      DateLimitationFrom = DateTime.MinValue;
      DateLimitationTo = DateTime.MinValue;
      UseExecutionTimeLimit = false;
      ExecutionTimeLimit = 0;
      UseExecutionCountLimit = false;
      ExecutionCountLimit = 0;
      // Counts runs made before this contract was built, so a new one starts at 0.
      ExecutionCountAlready = 0;
      UseActivationExpiredAfter = false;
      ActivationExpiredAfter = 0;
    }
  }
}
