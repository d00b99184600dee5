/*
 * Round-trips every public concrete Req_, Ack_ and Packet_ class in the packet assembly through
 * Newtonsoft JSON after filling its public fields by reflection. It then checks Req_Log's short
 * JSON key names, and User_Info's login state and request copying.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using PM_Data;
using Xunit;

// Server packets
public class PacketTests
{
    [Fact]
    public void EveryPacketTypeSurvivesJsonRoundTrip()
    {
        var types = typeof(Req_UserWork).Assembly.GetTypes()
            .Where(t => t.IsClass && !t.IsAbstract && t.IsPublic && (t.Name.StartsWith("Req_") || t.Name.StartsWith("Ack_") || t.Name.StartsWith("Packet_")))
            .ToList();
        // Guards against the filter matching nothing, which would let the loop pass without
        // testing anything.
        Assert.Contains(typeof(Req_Log), types);

        foreach (var type in types)
        {
            object packet = Fill(type, 1);
            string json = JsonConvert.SerializeObject(packet);
            object back = JsonConvert.DeserializeObject(json, type);
            // Comparing the second serialization with the first catches any field that is written
            // but not read back; the JSON goes into the message to show which values were sent.
            Assert.True(json == JsonConvert.SerializeObject(back), type.Name + ": " + json);
        }
    }

    [Fact]
    public void ShortNamesAndReqLogFields()
    {
        var log = new Req_Log { OS = "Android", Model = "Pixel", Memory = 4096, LogType = E_LogType.Exception, Message = "boom", StackTrace = "at Main", Key_User = "u1" };
        string json = JsonConvert.SerializeObject(log);
        Assert.Contains("\"a\":\"Android\"", json);
        Assert.Contains("\"e\":\"boom\"", json);
        // Key_User is written under _f, unlike the single-letter keys checked above.
        Assert.Contains("\"_f\":\"u1\"", json);

        var back = JsonConvert.DeserializeObject<Req_Log>(json);
        Assert.Equal(("Android", "Pixel", 4096), (back.OS, back.Model, back.Memory));
        Assert.Equal((E_LogType.Exception, "boom", "at Main"), (back.LogType, back.Message, back.StackTrace));
    }

    [Fact]
    public void UserInfoLoginAndUserWork()
    {
        var info = new User_Info { UserWork = new Req_UserWork { Platform = E_Platform.IOS, ClientVersion = "1.2" }, Account = new Packet_UserData() };
        Assert.False(info.IsLogined);

        // A LoginValue of 99 makes IsLogined true; the last call in this test keeps the same key
        // with LoginValue 0 and expects false.
        info.Set_Packet(JsonConvert.DeserializeObject<Ack_Login>("{\"a\":\"key7\",\"b\":99,\"c\":\"code\",\"d\":false}"));
        Assert.True(info.IsLogined);
        Assert.False(info.IsBlock);
        info.Set_Packet(new Ack_UserState { IsBlock = true });
        Assert.True(info.IsBlock);

        Req_UserWork work = info.Get_UserWork();
        Assert.Equal(("key7", 99L), (work.Key_User, work.LoginValue));
        Assert.Same(info.Account, work.Account);

        // Set_UserWork copies the key, login value, platform and client version, but leaves
        // Account null unless its second argument is true.
        var store = new Req_StoreBuy().Set_UserWork(work);
        Assert.Equal(("key7", 99L, E_Platform.IOS, "1.2"), (store.Key_User, store.LoginValue, store.Platform, store.ClientVersion));
        Assert.Null(store.Account);
        Assert.Same(work.Account, new Req_StoreBuy().Set_UserWork(work, true).Account);

        Assert.Null(new User_Info().Get_UserWork());
        info.Set_Packet(new Ack_Login { Key_User = "key7", LoginValue = 0 });
        Assert.False(info.IsLogined);
    }

    // Builds a packet with every public field set to a value other than its default.
    static object Fill(Type type, int seed)
    {
        // Order matters. String, DateTime, enums, Nullable and arrays are handled before
        // Activator.CreateInstance, which needs a parameterless constructor. Nullable is unwrapped
        // before IsPrimitive because int? is not primitive.
        if (type == typeof(string)) return "s" + seed;
        if (type == typeof(bool)) return true;
        if (type == typeof(DateTime) || type == typeof(DateTime?)) return new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc).AddMinutes(seed);
        if (type.IsEnum) return Enum.GetValues(type).Cast<object>().Last();
        if (Nullable.GetUnderlyingType(type) != null) return Fill(Nullable.GetUnderlyingType(type), seed);
        // Using seed + 1 keeps every number above zero; Convert.ChangeType turns the int into the
        // field's own primitive type.
        if (type.IsPrimitive) return Convert.ChangeType(seed + 1, type);
        if (type.IsArray)
        {
            var array = Array.CreateInstance(type.GetElementType(), 2);
            array.SetValue(Fill(type.GetElementType(), seed + 1), 0);
            array.SetValue(Fill(type.GetElementType(), seed + 2), 1);
            return array;
        }
        object value = Activator.CreateInstance(type);
        if (value is IDictionary dictionary)
        {
            var args = type.GetGenericArguments();
            dictionary[Fill(args[0], seed)] = Fill(args[1], seed);
            return value;
        }
        if (value is IList list)
        {
            list.Add(Fill(type.GetGenericArguments()[0], seed));
            return value;
        }
        // Each field gets the next seed, so for seed 1 the first field is filled with seed 2 and
        // an int there becomes 3. Only fields are set, not properties.
        int n = seed;
        foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
            field.SetValue(value, Fill(field.FieldType, ++n));
        return value;
    }
}
