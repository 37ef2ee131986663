/*
 * Converts a bound string into a bool that is true only when it equals the converter's ItemSlot,
 * and turns a bool back into ItemSlot or null. ItemSlot is a dependency property, so XAML can set
 * or bind it on each converter instance.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace ArmoryBrowser.Converters
{
  public class ItemDetailsVisibilityConverter : DependencyObject, IValueConverter
  {
    public string ItemSlot
    {
      get { return (string)GetValue(ItemSlotProperty); }
      set { SetValue(ItemSlotProperty, value); }
    }

    // Using a DependencyProperty as the backing store for ItemSlot.  This enables animation, styling, binding, etc...
    public static readonly DependencyProperty ItemSlotProperty =
        DependencyProperty.Register("ItemSlot", typeof(string), typeof(ItemDetailsVisibilityConverter), new PropertyMetadata(null, OnItemSlotPropertyChanged));

    public static void OnItemSlotPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs args) {
    }

    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      if (value != null)
      {
        var val = (string)value;
        // String equality here is case-sensitive and ordinal, so "Head" does not match "head", and
        // a null ItemSlot never matches a non-null value.
        return val == ItemSlot;
      }
      return false;
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      if (value != null)
      {
        var val = (bool)value;

        if (val)
          return ItemSlot;
        return null;
      }
      return null;
    }
  }
}
