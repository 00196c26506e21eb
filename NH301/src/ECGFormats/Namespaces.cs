// Namespaces the format files import without using anything from them.
namespace EMSDB { }
