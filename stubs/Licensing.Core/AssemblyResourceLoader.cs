// Stand-in for the string-protection runtime Licensing.Core, which is not part of the source.
// It decodes nothing: each id answers a placeholder made from the id alone, such as "[254]".
namespace Licensing.Core {
    public static class AssemblyResourceLoader {
        public static object ReadEncryptedString(int id) {
            return "[" + id + "]";
        }
    }
}
