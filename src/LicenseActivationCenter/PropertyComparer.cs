using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace LicenseActivationCenter
{
  /// <summary>
  /// описываем класс компарера для возможности сортировки строк грида
  /// </summary>
  /// <typeparam name="T"></typeparam>
  public class PropertyComparer<T> : IComparer<T>
  {
    /// <summary>
    /// компарер
    /// </summary>
    IComparer comparer;                         
    /// <summary>
    /// по какому свойству компарим
    /// </summary>
    PropertyDescriptor  propertyDescriptor;  
    /// <summary>
    /// направление сортировки
    /// </summary>
    int reverse;                             
    
    /// <summary>
    /// конструктор инициализации параметров сортировки
    /// </summary>
    /// <param name="property">свойство</param>
    /// <param name="direction">направление</param>
    public PropertyComparer(PropertyDescriptor property, ListSortDirection direction)
    {
      // Compare reads this property from both rows, so it must be a property of T.
      SetPropertyAndDirection(property, direction);
    }
    
    /// <summary>
    /// функция сравнения
    /// </summary>
    /// <param name="x">X</param>
    /// <param name="y">Y</param>
    /// <returns>int число</returns>
    public int Compare(T x, T y)
    {
      // reverse is 1 or -1, so descending order only flips the sign: a result of 1 becomes -1.
      return reverse * comparer.Compare(propertyDescriptor.GetValue(x), propertyDescriptor.GetValue(y));
    }
    
    /// <summary>
    /// инициализация значений класса компарера
    /// </summary>
    /// <param name="descriptor">описатель свойства</param>
    void SetPropertyDescriptor(PropertyDescriptor descriptor)
    {
      propertyDescriptor = descriptor;
      // The property type is known only at run time, so Comparer<>.Default is fetched by
      // reflection; an int property gets Comparer<int>.Default.
      Type comparerForPropertyType = typeof(Comparer<>).MakeGenericType(descriptor.PropertyType);
      comparer = (IComparer)comparerForPropertyType.InvokeMember("Default", BindingFlags.Static | BindingFlags.GetProperty | BindingFlags.Public,null, null, null);
    }
    
    /// <summary>
    /// устанавливаем направление сортировки
    /// </summary>
    /// <param name="direction">направление</param>
    void SetListSortDirection(ListSortDirection direction)
    {
      reverse = direction == ListSortDirection.Ascending ? 1 : -1;
    }

    /// <summary>
    /// устанавливаем компарер в нужное состояние
    /// </summary>
    /// <param name="descriptor"></param>
    /// <param name="direction"></param>
    public void SetPropertyAndDirection(PropertyDescriptor descriptor, ListSortDirection direction)
    {
      // The comparer is rebuilt for the new property's type, so any property of T may follow.
      SetPropertyDescriptor(descriptor);
      SetListSortDirection(direction);
    }
  }
}
