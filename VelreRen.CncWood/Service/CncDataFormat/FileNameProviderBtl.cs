/*
 * Creates a file name provider by passing ".btl" and the given element name provider to
 * FileNameProviderByNameProvider.
 */
using Autodesk.Revit.DB;
using VelreRen.CncUtils.Model.FileNamimg.Providers;
using VelreRen.CncUtils.Model.FileNamimg;

namespace VelreRen.CncWood.Service.CncDataFormat
{
  public class FileNameProviderBtl
  {
    public static IFileNameProvider Create(INameProvider<Element> nameProvider)
    {
      return new FileNameProviderByNameProvider(".btl", nameProvider);
    }
  }
}
