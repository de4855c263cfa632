using System;
using System.Net;

namespace LicenseActivationCenter
{
  /// <summary>
  /// класс помощник для обработки запросов сервера
  /// </summary>
  public class lacWebClient : WebClient
  {
    /// <summary>
    /// внутренний реквест
    /// </summary>
    WebRequest _Request;
    /// <summary>
    /// Request timeout in milliseconds, set on every request GetWebRequest builds; the
    /// parameterless constructor uses 60000, one minute.
    /// </summary>
    public int Timeout { get; set; }

    /// <summary>
    /// перегруженный конструктор
    /// </summary>
    public lacWebClient() : this(60000) { }
    
    /// <summary>
    /// перегруженный констрктор
    /// </summary>
    /// <param name="timeout">таймаут запроса</param>
    public lacWebClient(int timeout)
    {
      this.Timeout = timeout;
      this.UseDefaultCredentials = true;
      this.Headers.Add("User-Agent: Mozilla/5.0 (Private exe Protector, LAC Gateway)"); 
    }

    protected override WebRequest GetWebRequest(Uri address)
    {
      // The last request is kept so StatusCode and StatusDescription can read its response later.
      _Request = base.GetWebRequest(address);
      // The base call may return null, and then there is no timeout to set.
      if (_Request == null) return _Request;
      _Request.Timeout = this.Timeout;
      return _Request;
    }
    
    /// <summary>
    /// запрашиваем состояния ответа сервера
    /// </summary>
    /// <returns>получаем код состояния</returns>
    public HttpStatusCode StatusCode()
    {
      // Unused comes back when no request was made yet or reading the response threw; every
      // exception is swallowed.
      HttpStatusCode result = HttpStatusCode.Unused;
      if (_Request == null) return result;

      try
      {
        if (GetWebResponse(_Request) is HttpWebResponse response)
        {
          result = response.StatusCode;
        }
      }
      catch (Exception) { }
      return result;
    }

    /// <summary>
    /// запрашиваем состояния ответа сервера
    /// </summary>
    /// <returns>получаем описание ответа</returns>
    public String StatusDescription()
    {      
      // An empty string stands for no request yet or a failed read.
      String result = String.Empty;
      if (_Request == null) return result;

      try
      {
        if (GetWebResponse(_Request) is HttpWebResponse response)
        {
          result = response.StatusDescription;
        }
      }
      catch (Exception) { }
      return result;
    }
  }
}
