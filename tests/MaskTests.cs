/*
 * Checks that the DataKit masked number and bool types convert to and from their plain values, mix
 * in arithmetic and comparisons, and report in-memory edits through Changed. The second test
 * alters a private stored half through reflection and expects every masked type to notice.
 */
using System.Reflection;
using DataKit;
using Xunit;

// Masked values
public class MaskTests
{
    [Fact]
    public void MaskedValuesGiveBackComputeAndCompare()
    {
        MaskInt i = 7;
        MaskShort s = 3;
        MaskLong l = 5000000000L;
        MaskFloat f = 1.5f;
        MaskDouble d = 0.5;
        MaskBool b = true;

        Assert.Equal((7, (short)3, 5000000000L, 1.5f, 0.5, true), ((int)i, (short)s, (long)l, (float)f, (double)d, (bool)b));
        // Mixed operations take the wider type: 7 plus 0.5 gives 7.5, 7 % 3 gives 1, and 3 > 1.5
        // compares a short against a float.
        Assert.Equal(7.5, i + d);
        Assert.Equal(10, i + s);
        Assert.Equal(5000000007L, l + i);
        Assert.Equal(4.5f, f + s);
        Assert.Equal(21, i * s);
        Assert.Equal(1, i % s);
        Assert.True(i > s);
        Assert.True(l > i);
        Assert.True(s > f);
        Assert.True(f > d);
        Assert.True(i == 7 && 7 == i && b == true);
        Assert.False(i != 7 || d == 1.0 || b == false);
        Assert.Equal("7", i.ToString());
        Assert.Equal(-123.456789012345, (double)new MaskDouble(-123.456789012345));
        // A default struct, never given a value, still reads back as zero.
        Assert.Equal(0, (int)default(MaskInt));
        Assert.Equal(0.0, (double)default(MaskDouble));
    }

    [Fact]
    public void TamperedValuesReportChanged()
    {
        Assert.False(new MaskInt(42).Changed);
        Assert.False(new MaskDouble(4.2).Changed);
        Assert.True(((MaskInt)Tamper(new MaskInt(42))).Changed);
        Assert.True(((MaskShort)Tamper(new MaskShort(42))).Changed);
        Assert.True(((MaskLong)Tamper(new MaskLong(42))).Changed);
        Assert.True(((MaskFloat)Tamper(new MaskFloat(4.2f))).Changed);
        Assert.True(((MaskDouble)Tamper(new MaskDouble(4.2))).Changed);
        Assert.True(((MaskBool)Tamper(new MaskBool(true))).Changed);
    }

    // Flips the low byte of the first stored half, as a memory editor would.
    static object Tamper(object boxed)
    {
        const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
        FieldInfo half = boxed.GetType().GetField("IValue01", flags) ?? boxed.GetType().GetField("Bits", flags);
        object stored = half.GetValue(boxed);
        if (half.Name == "Bits")
            stored = Tamper(stored);
        else if (stored is byte b)
            stored = (byte)(b ^ 0x5A);
        else
        {
            FieldInfo low = stored.GetType().GetField("_b0");
            low.SetValue(stored, (byte)((byte)low.GetValue(stored) ^ 0x5A));
        }
        // GetValue returned a boxed copy of the field, so the edited copy must be written back.
        // Tamper works on a boxed object and returns it, so the caller casts out the edited struct
        // and not an untouched copy.
        half.SetValue(boxed, stored);
        return boxed;
    }
}
