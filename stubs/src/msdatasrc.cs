// Stand-in for the OLE DB data-source type library (msdatasrc), which NuGet does not serve: the
// DataSource interface alone, since nothing here calls a member of it.
namespace msdatasrc {
    public interface DataSource {
    }
}
