using Autodesk.Revit.DB;

namespace VelreRen.CncUtils.Model.FileNamimg.Providers;

public interface INameProvider<T>
{
    string GetName(T item);
}

public interface IFileNameProvider
{
    string GetFileName(Element element);
}

/// <summary>
/// The name provider's name for the element, followed by the extension.
/// </summary>
public class FileNameProviderByNameProvider : IFileNameProvider
{
    private readonly string _extension;
    private readonly INameProvider<Element> _nameProvider;

    public FileNameProviderByNameProvider(string extension, INameProvider<Element> nameProvider)
    {
        _extension = extension;
        _nameProvider = nameProvider;
    }

    public string GetFileName(Element element)
    {
        return _nameProvider.GetName(element) + _extension;
    }
}
