/*
 * Checks the Lib types in two ways. Three static lookups turn an event type, a dispatch state or a
 * department limit into its Chinese caption. Reflection then checks that every concrete ICloneable
 * class in the Lib assembly clones into a new object with the same value in each public read/write
 * property.
 */
using System;
using System.Linq;
using SOLRINIX.Lib.Department;
using SOLRINIX.Lib.Dispatch;
using SOLRINIX.Lib.Record;
using Xunit;
using BindingFlags = System.Reflection.BindingFlags;
using PropertyInfo = System.Reflection.PropertyInfo;

namespace SOLRINIX.Tests.Lib
{
    public class LibTests
    {
        /// <summary>
        /// Code 0 is not one of the named events, so this case checks the fallback caption.
        /// </summary>
        [Theory]
        [InlineData(1, "人员到达")]
        [InlineData(2, "卡片到达")]
        [InlineData(3, "按击门铃")]
        [InlineData(0, "未知事件")]
        public void GetEventType_NamesEachEvent(int type, string text)
        {
            Assert.Equal(text, EventInfo.GetEventType(type));
        }

        [Theory]
        [InlineData(0, "调度完成")]
        [InlineData(1, "申请中")]
        [InlineData(2, "执行中")]
        [InlineData(3, "返回中")]
        [InlineData(9, "其他状态")]
        public void GetState_NamesEachState(int state, string text)
        {
            Assert.Equal(text, DispatchInfo.GetState(state));
        }

        [Theory]
        [InlineData(1, "控制中心")]
        [InlineData(2, "库管中心")]
        [InlineData(3, "营业网点")]
        [InlineData(0, "其他")]
        public void GetLimit_NamesEachLimit(int limit, string text)
        {
            Assert.Equal(text, DepartInfo.GetLimit(limit));
        }

        [Fact]
        public void IClonableClone_CopiesEveryPropertyIntoANewObject()
        {
            // Every non-abstract ICloneable class in the assembly that holds EventInfo is checked,
            // so a new cloneable Lib class is covered without editing this test. Each one needs a
            // public parameterless constructor for Activator.CreateInstance.
            var types = typeof(EventInfo).Assembly.GetTypes()
                .Where(t => t.IsClass && !t.IsAbstract && typeof(ICloneable).IsAssignableFrom(t)).ToList();
            Assert.NotEmpty(types);
            foreach (Type type in types)
            {
                object source = Activator.CreateInstance(type);
                var props = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                    .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0).ToList();
                // n rises by one for each property, so two properties of the same type get
                // different samples and a clone that mixed them up would fail.
                int n = 1;
                foreach (PropertyInfo p in props)
                    p.SetValue(source, Sample(p.PropertyType, n++));

                object copy = ((ICloneable)source).Clone();

                Assert.NotSame(source, copy);
                Assert.IsType(type, copy);
                foreach (PropertyInfo p in props)
                    Assert.True(Equals(p.GetValue(source), p.GetValue(copy)), type.Name + "." + p.Name + " is not copied");
            }
        }

        // 每个属性一个不同于默认值的样本
        private static object Sample(Type t, int n)
        {
            if (t == typeof(string)) return "v" + n;
            if (t == typeof(DateTime)) return new DateTime(2001, 1, 1).AddDays(n);
            if (t == typeof(bool)) return true;
            if (t.IsEnum)
            {
                Array values = Enum.GetValues(t);
                // The last declared value is used, which differs from the default whenever the
                // enum has more than one value.
                return values.GetValue(values.Length - 1);
            }
            if (t == typeof(byte[])) return new byte[] { (byte)n };
            if (t.IsPrimitive || t == typeof(decimal)) return Convert.ChangeType(n, t);
            return null;
        }
    }
}
