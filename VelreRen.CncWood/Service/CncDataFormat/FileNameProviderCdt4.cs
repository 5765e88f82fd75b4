/*
 * Pairs an element name provider with the ".CDT" string to make a file name provider.
 */
using VelreRen.CncUtils.Model.FileNamimg.Providers;
using Autodesk.Revit.DB;

namespace VelreRen.CncWood.Service.CncDataFormat;

public class FileNameProviderCdt4
{
  /// <summary>
  /// Each call builds a new provider around the given name provider.
  /// </summary>
  public static IFileNameProvider Create(INameProvider<Element> nameProvider) =>
    new FileNameProviderByNameProvider(".CDT", nameProvider);
}
