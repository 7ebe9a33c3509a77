/*
 * Block-wise RSA with keys given as decimal strings. Text becomes bytes in the system default code
 * page and is cut into 120-byte blocks by EncryptHexString; DecryptBytes cuts its input into
 * 128-byte blocks. Each block is raised to an exponent modulo the modulus through
 * BigInteger.modPow. Encryption pads each result block to 128 bytes and returns lowercase hex. The
 * string DecryptByPrivateKey overloads turn that hex back into bytes with Hex2Bytes and decrypt
 * with either the instance's m_D and m_M or keys passed in.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Security.Cryptography;

namespace MILELOR.SvrMgr.DataUtility
{
    public class MyRSA
    {
        /// <summary>
        /// 字节数组转16进制字符
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public static string BytesToHex(byte[] bytes)
        {
            // For example, {0x0A, 0xFF} gives "0aff"; null input gives an empty string.
            StringBuilder sbHex = new StringBuilder();
            if (bytes != null)
            {
                for (int i = 0; i < bytes.Length; i++)
                {
                    sbHex.Append(bytes[i].ToString("X2"));
                }
            }
            return (sbHex.ToString()).ToLower();
        }

        /// <summary>
        /// 用私钥解密16进制加密字符串
        /// </summary>
        /// <param name="strData"></param>
        /// <returns></returns>
        public string DecryptByPrivateKey(string strData)
        {
            // Uses the instance's m_M as the modulus and m_D as the exponent.
            return DecryptByPrivateKey(strData, m_M, m_D);
        }

        /// <summary>
        /// 私钥解密字节数组 
        /// </summary>
        /// <param name="dataBytes"></param>
        /// <param name="n"></param>
        /// <param name="d"></param>
        /// <returns></returns>
        public string DecryptByPrivateKey(byte[] dataBytes, string n, string d)
        {
            // Despite the local names, keyNum holds n and nNum holds d. The call below passes d as
            // the exponent and n as the modulus, matching the parameter order of DecryptBytes.
            BigInteger keyNum = new BigInteger(n, 10);
            BigInteger nNum = new BigInteger(d, 10);
            return DecryptBytes(dataBytes, nNum, keyNum);
        }
        /// <summary>
        /// 私钥解密16进制字符串
        /// </summary>
        /// <param name="strData"></param>
        /// <returns></returns>
        public string DecryptByPrivateKey(string strData, string n, string d)
        {
            // Null or empty input returns an empty string without touching the keys.
            if (string.IsNullOrEmpty(strData)) return string.Empty;

            byte[] dataBytes = Hex2Bytes(strData);

            BigInteger keyNum = new BigInteger(n, 10);
            BigInteger nNum = new BigInteger(d, 10);

            return DecryptBytes(dataBytes, nNum, keyNum);

        }

        /// <summary>
        /// 16进制转byte数组
        /// </summary>
        /// <param name="hex"></param>
        /// <returns></returns>
        public byte[] Hex2Bytes(string hex)
        {
            // Each pair of hex characters, in either case, becomes one byte, and an odd trailing
            // character is ignored; for example, "0aff" gives {0x0A, 0xFF}.
            byte[] padBytes = new byte[hex.Length / 2];
            for (int i = 0; i < padBytes.Length; i++) padBytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            return padBytes;
        }


        /// <summary>
        /// 私钥
        /// </summary> 
        private string m_D = "<PRIVATE_EXPONENT>";

        /// <summary>
        /// 模数
        /// </summary>
        private string m_M = "106891795393298194822988552202781216310131796238392807108756551806652671330990978684838205768568100043218836201325896701538277442534733835267560028936011996158933711589614122442231633333941927329929133610397078541528177606281706127725116316339419896092127034793987150381602818037385889102447994271429022776577";

        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="dataStr"></param>
        /// <param name="keyNum"></param>
        /// <param name="nNum"></param>
        /// <returns></returns>
        public string EncryptHexString(string dataStr, BigInteger keyNum, BigInteger nNum)
        {
            byte[] dataBytes = Encoding.Default.GetBytes(dataStr);

            int dataLength = dataBytes.Length;
            int count = 0;
            int fengCount = 0;

            // The block count rounds up: 250 bytes give two full blocks plus one more, with sizes
            // 120, 120 and 10.
            if (dataLength % 120 == 0)
            {
                count = dataLength / 120;
            }
            else
            {
                count = dataLength / 120 + 1;
            }

            List<byte> ResultByteArray = new List<byte>();
            for (int i = 0; i < count; i++)
            {

                if (dataLength < 120)
                {
                    fengCount = dataLength;
                }
                else
                {
                    fengCount = 120;
                }

                byte[] split = new byte[fengCount];

                System.Array.Copy(dataBytes, i * 120, split, 0, fengCount);

                BigInteger bi = new BigInteger(split);

                BigInteger ssss = bi.modPow(keyNum, nNum);
          
                string resultBIGhex = ssss.ToHexString();
  
                // Left-pads with zeros to 256 hex characters so that every block contributes
                // exactly 128 bytes. Thus 250 input bytes yield 384 bytes, or 768 hex characters.
                if (resultBIGhex.Length < 256)
                {
                    while (!(resultBIGhex.Length == 256))
                    {
                        resultBIGhex = "0" + resultBIGhex;
                    }
                }
                byte[] padBytes = new byte[128];

                for (int j = 0; j < padBytes.Length; j++) padBytes[j] = Convert.ToByte(resultBIGhex.Substring(j * 2, 2), 16);

                ResultByteArray.AddRange(padBytes);
                dataLength -= fengCount;
            }
            string strResult = BytesToHex(ResultByteArray.ToArray());
            return strResult;
        }


        /// <summary>
        /// byte解密
        /// </summary>
        /// <param name="dataBytes"></param>
        /// <param name="KeyNum"></param>
        /// <param name="nNum"></param>
        /// <returns></returns>
        public string DecryptBytes(byte[] dataBytes, BigInteger KeyNum, BigInteger nNum)
        {
            int dataLength = dataBytes.Length;
            int count = 0;
            int fengCount = 0;
            // The input is expected as whole 128-byte blocks, as EncryptHexString produces; the
            // 384 bytes above give three blocks.
            if (dataLength % 128 == 0)
            {
                count = dataLength / 128;
            }
            else
            {
                count = dataLength / 128 + 1;
            }

            List<byte> ResultByteArray = new List<byte>();

            #region 拼凑
            for (int i = 0; i < count; i++)
            {
                if (dataLength < 128)
                {
                    fengCount = dataLength;
                }
                else
                {
                    fengCount = 128;
                }

                byte[] split = new byte[fengCount];

                System.Array.Copy(dataBytes, i * 128, split, 0, fengCount);

                BigInteger bi = new BigInteger(split);

                BigInteger ssss = bi.modPow(KeyNum, nNum);

                // Each block's bytes are appended as getBytes returns them. The joined result is
                // then decoded with the default code page, the same encoding EncryptHexString
                // used.
                byte[] getBytes = ssss.getBytes();

                ResultByteArray.AddRange(getBytes);

                dataLength -= fengCount;
            }
            #endregion

            return Encoding.Default.GetString(ResultByteArray.ToArray());
        }
    }
}
