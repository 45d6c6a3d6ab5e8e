using System;
using System.Security.Cryptography;
using System.Text;

class Ek2
{
    // Bu bilgisayarın kimliği: bilgisayar adının MD5 özeti (32 onaltılık harf), her çalışmada aynı.
    // System.Management (WMI) Mono'da çalışmadığı için donanım numaraları yerine Mono'nun verdiği bilgisayar adı kullanılır.
    public static string CihazTanim()
    {
        // Two machines with the same name get the same id, and renaming the machine changes it.
        using (MD5 Md5 = MD5.Create())
            return BitConverter.ToString(Md5.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName))).Replace("-", "");
    }
}
