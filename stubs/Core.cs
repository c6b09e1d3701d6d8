// Stand-in for the product's framework core (Welririx.Core): results, result codes and the
// server application that makes components by name. Written from the module's calls only.
using System;
using System.Collections.Generic;
using System.Linq;
using Welririx.Core.Business;
using Welririx.Core.Security;

namespace Welririx.Core
{
	public enum ResultSeverity { Information, Warning, Error, Critical, Fatal }

	/// <summary>One entry of a Result.</summary>
	public class ResultEntry
	{
		public long Code { get; set; }
		public ResultSeverity Severity { get; set; }
		public string Message { get; set; }
	}

	/// <summary>The outcome of a call: one or more entries; it succeeds while no entry is an error.</summary>
	public class Result
	{
		private readonly List<ResultEntry> m_Entries = new List<ResultEntry>();

		private Result() { }

		public Result(long code, ResultSeverity severity, string message)
		{
			m_Entries.Add(new ResultEntry { Code = code, Severity = severity, Message = message });
		}

		public Result(long code, ResultSeverity severity, Exception exception) : this(code, severity, exception.ToString()) { }

		public Result(string code, ResultSeverity severity, string message, string column, object source) : this(long.Parse(code), severity, message) { }

		public static Result Success => new Result(0, ResultSeverity.Information, "");

		public ResultEntry this[int index] => m_Entries[index];

		public IReadOnlyList<ResultEntry> Entries => m_Entries;

		public bool IsSuccess => m_Entries.All(e => e.Severity < ResultSeverity.Error);

		public Result Add(Result other)
		{
			Result sum = new Result();
			sum.m_Entries.AddRange(m_Entries);
			sum.m_Entries.AddRange(other.m_Entries);
			return sum;
		}

		public static Result operator +(Result left, Result right) => left.Add(right);
	}

	public static class ResultCode
	{
		public const long CHILD_COMPONENT_CREATED_SUCCESS = 30;
		public const long CHILD_COMPONENT_SET_INVALID_DATA_TYPE = 28011;
	}

	public static class ResultCodes
	{
		public const long Component_ErrorInvalidValue = 28011;
	}

	public static class LocalConstants
	{
		public const string StringComponent_ErrorInvalidValue = "Component_ErrorInvalidValue";
	}

	/// <summary>Makes components by moniker (the full name of the class) for a user.</summary>
	public static class ServerApplication
	{
		public static IComponent NewComponent(string moniker, object context, UserInfo userInfo)
		{
			Type type = Type.GetType(moniker) ?? Type.GetType(moniker + ", " + moniker.Substring(0, moniker.LastIndexOf('.')));
			if (type == null)
				return null;
			Component component = (Component)Activator.CreateInstance(type);
			component.UserInfo = userInfo;
			return component;
		}
	}
}

namespace Welririx.Core.Global
{
	public enum GlobalResultCodes : long { BusComNoChildName = 30 }
}

namespace Welririx.Core.Security
{
	/// <summary>The user a component works for; the name goes into ADDBY and MODBY.</summary>
	public class UserInfo
	{
		public UserInfo(string userName) { UserName = userName; }

		public string UserName { get; }
	}
}

namespace Welririx.Core.Attributes
{
	public static class ClientVisibility
	{
		public enum VisibilityLevel { Application, PrivateData, Hidden, Internal, PackageVisible, Advanced, DoNotShow }
	}

	[AttributeUsage(AttributeTargets.Property)]
	public class ClientVisibilityAttribute : Attribute
	{
		public ClientVisibilityAttribute(ClientVisibility.VisibilityLevel level) { Level = level; }

		public ClientVisibility.VisibilityLevel Level { get; }
	}
}
