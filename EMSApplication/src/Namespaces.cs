// Namespaces that files of the program import with "using" and take no type from; declared so the
// imports resolve (as NH301 does for the same name).
namespace EMSDB { }
