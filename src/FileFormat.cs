/*
 * Names two file formats, TIFF and PDF, as an enum.
 */
namespace PELDEBEX.Library.Image
{
     enum FileFormat
     {
         /// <summary>
         /// Tiff has value 0, so an unset FileFormat defaults to Tiff.
         /// </summary>
         Tiff,
         Pdf
     }
}
