using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Jillzhang.GifUtility;
using Silverlight.Samples;

namespace ArmoryBrowser
{
  /// <summary>
  /// Attached property that downloads a GIF from ImageUrl and shows it in an Image control.
  /// </summary>
  public static class GifLoadingBehavior
  {
    // Register the property
    public static readonly DependencyProperty ImageUrlProperty =
        DependencyProperty.RegisterAttached("ImageUrl", typeof(string), typeof(GifLoadingBehavior), new PropertyMetadata(ImageUrlPropertyChanged));

    public static string GetImageUrl(DependencyObject obj)
    {
      return (string)obj.GetValue(ImageUrlProperty);
    }

    public static void SetImageUrl(DependencyObject obj, string value)
    {
      obj.SetValue(ImageUrlProperty, value);
    }

    private static void ImageUrlPropertyChanged(DependencyObject target, DependencyPropertyChangedEventArgs args)
    {
      var element = target as Image;
      // A null value clears the image; any other must be an absolute URI string, because the Uri
      // constructor throws on a relative string.
      if (args.NewValue == null)
      {
        element.Source = null;
        return;
      }
      var uri = new Uri((string) args.NewValue);
      var client = new System.Net.WebClient();
      client.OpenReadCompleted += (sender, e) =>
                                     {
                                       // A failed download leaves the image unset, and one whose
                                       // URL has since changed leaves the newer image in place.
                                       if (e.Error != null || GetImageUrl(target) != (string) args.NewValue)
                                         return;
                                       using (var stream = e.Result)
                                       {
                                         // Only the first frame is shown, so animated GIFs appear
                                         // still. That frame's image stream is handed to
                                         // BitmapImage.
                                         var gif = GIFDecoder.Decode(stream);

                                         var bitmap = new BitmapImage();
                                         bitmap.SetSource(gif.Frames[0].Image.GetStream());
                                         element.Source = bitmap;
                                       }
                                     };
      // Each change of ImageUrl starts a new download.
      client.OpenReadAsync(uri);
    }
  }
}
