// Stand-in for the outside "BigInteger" source file that 001 MyRSA was written against (not in the repo, served by no
// package): only the members MyRSA calls, over System.Numerics.BigInteger. Values are non-negative; byte arrays are
// unsigned big-endian; ToHexString is upper-case hex without leading zeros.
using System;
using System.Linq;
using SysBigInteger = System.Numerics.BigInteger;

public class BigInteger
{
    private readonly SysBigInteger value;

    private BigInteger(SysBigInteger value)
    {
        this.value = value;
    }

    public BigInteger(string digits, int radix)
    {
        value = SysBigInteger.Zero;
        foreach (char c in digits)
        {
            int d = Convert.ToInt32(c.ToString(), 16);
            if (d >= radix) throw new ArgumentException("Invalid digit: " + c);
            value = value * radix + d;
        }
    }

    public BigInteger(byte[] data)
    {
        value = new SysBigInteger(data.Reverse().Concat(new byte[] { 0 }).ToArray());
    }

    public BigInteger modPow(BigInteger exp, BigInteger mod)
    {
        return new BigInteger(SysBigInteger.ModPow(value, exp.value, mod.value));
    }

    public string ToHexString()
    {
        string hex = value.ToString("X").TrimStart('0');
        return hex.Length == 0 ? "0" : hex;
    }

    public byte[] getBytes()
    {
        byte[] bytes = value.ToByteArray().Reverse().SkipWhile(b => b == 0).ToArray();
        return bytes.Length == 0 ? new byte[] { 0 } : bytes;
    }
}
