/*
 * Base type for string encryption services: both methods throw NotSupportedException unless a
 * subclass such as AESCrypt overrides them.
 */
using System;

namespace ObdeVo
{
    public class ICryptService
    {
        public virtual string EncrytData(string plainTxt, string digestAlg)
        {
            throw new NotSupportedException();
        }

        public virtual string DecryptData(string encryptData, string digestAlg)
        {
            throw new NotSupportedException();
        }
    }
}
