/*
 * Declares an empty class in the security namespace, with no fields or methods.
 */
using DorvoVia.Security;
using java.io;
using java.security;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace DorvoVia.Security
{
    public class SecureSerialize
    {
        
    }
}
