// Stand-in for the Boo and UnityScript runtime that Unity ships, not that runtime itself: the
// generator bases, operators and helpers the decompiled scripts in src/ call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace Boo.Lang
{
	public abstract class GenericGenerator<T> : IEnumerable<T>
	{
		/// <summary>Each generator of the scripts overrides this; one that does not has no body to run.</summary>
		public virtual IEnumerator<T> GetEnumerator() { throw new NotSupportedException(GetType().Name + " has no body"); }

		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	public abstract class GenericGeneratorEnumerator<T> : IEnumerator<T>
	{
		protected int _state;
		protected T _current;

		public T Current { get { return _current; } }
		object IEnumerator.Current { get { return _current; } }

		protected bool Yield(int state, T value)
		{
			_state = state;
			_current = value;
			return true;
		}

		protected bool YieldDefault(int state)
		{
			_state = state;
			_current = default(T);
			return true;
		}

		/// <summary>Each enumerator of the scripts overrides this; one that does not ends at once.</summary>
		public virtual bool MoveNext() { return false; }
		public void Reset() { throw new NotSupportedException(); }
		public void Dispose() { }
	}
}

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(string lhs, string rhs) { return lhs + rhs; }
		public static string op_Addition(string lhs, object rhs) { return lhs + rhs; }
		public static string op_Addition(object lhs, string rhs) { return lhs + rhs; }

		/// <summary>Sets a public field or property by name, widening numbers to its type.</summary>
		public static object SetProperty(object target, string name, object value)
		{
			var type = target.GetType();
			var property = type.GetProperty(name, BindingFlags.Instance | BindingFlags.Public);
			if (property != null)
				property.SetValue(target, Convert.ChangeType(value, property.PropertyType));
			else
			{
				var field = type.GetField(name, BindingFlags.Instance | BindingFlags.Public);
				field.SetValue(target, Convert.ChangeType(value, field.FieldType));
			}
			return value;
		}

		public static object InvokeBinaryOperator(string operatorName, object lhs, object rhs)
		{
			if (lhs is int a && rhs is int b)
				switch (operatorName)
				{
					case "op_Addition": return a + b;
					case "op_Subtraction": return a - b;
					case "op_Multiply": return a * b;
					case "op_Division": return a / b;
				}
			float x = UnboxSingle(lhs), y = UnboxSingle(rhs);
			switch (operatorName)
			{
				case "op_Addition": return x + y;
				case "op_Subtraction": return x - y;
				case "op_Multiply": return x * y;
				case "op_Division": return x / y;
			}
			throw new MissingMethodException(operatorName);
		}

		public static float UnboxSingle(object value) { return Convert.ToSingle(value); }
	}
}

namespace UnityScript.Lang
{
	public static class Extensions
	{
		public static int get_length(Array a) { return a.Length; }
	}
}
