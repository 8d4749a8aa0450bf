// Stand-in for Welririx.Core: Result (a list of entries), its codes and severities, the licence names and small helpers.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Welririx.Core
{
	public class Result
	{
		private readonly List<Result> _entries = new List<Result>();

		private Result() { }

		public Result(long code, ResultSeverity severity, string message)
		{
			Code = code; Severity = severity; Message = message;
			_entries.Add(this);
		}

		public Result(long code, ResultSeverity severity, Exception exception)
			: this(code, severity, exception == null ? null : exception.Message)
		{
			Exception = exception;
		}

		public static Result Success { get { return new Result(); } }
		public bool IsSuccess { get { return _entries.Count == 0; } }
		public long Code { get; private set; }
		public ResultSeverity Severity { get; private set; }
		public string Message { get; private set; }
		public Exception Exception { get; private set; }

		public Result this[int index] { get { return index < _entries.Count ? _entries[index] : new Result(); } }

		public Result Add(Result other)
		{
			Result joined = new Result();
			joined._entries.AddRange(_entries);
			if (other != null) joined._entries.AddRange(other._entries);
			return joined;
		}

		public static Result operator +(Result left, Result right)
		{
			return (left ?? Success).Add(right);
		}

		public override string ToString()
		{
			List<string> texts = new List<string>();
			foreach (Result entry in _entries) texts.Add(entry.Code + " " + entry.Severity + ": " + entry.Message);
			return IsSuccess ? "Success" : string.Join("; ", texts);
		}
	}

	public enum ResultSeverity
	{
		Information,
		Warning,
		Error,
		ERROR_ERROR = Error,
		Failure = Error,
		Severe,
		SevereError = Severe,
		Critical,
		Fatal = Critical,
		ERROR_FATAL = Critical,
		ExtremelySevere = Critical,
	}

	public enum ResultCode : long
	{
		ComponentAddComponentFailed = 2031,
		ComponentUpdateComponentFailed = 2032,
		ComponentDeleteComponentFailed = 2033,
		ComponentInvalidValue = 28011,
	}

	public static class LicenseConsts
	{
		public const string RESOURCESMANAGER_6_1_OBJECTS = "RESOURCESMANAGER_6_1_OBJECTS";
	}

	public static class ApplicationLicenses
	{
		public const string PUBLIC_SECTOR_CORE_LICENSE = "PUBLIC_SECTOR_CORE_LICENSE";
	}

	public static class Build
	{
		public const string Version = "8.4.0.0";
	}

	public static class Converter
	{
		public static int CastToInt(object value)
		{
			if (value == null || value is DBNull) return 0;
			if (value is int) return (int)value;
			int number;
			if (int.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out number)) return number;
			return 0;
		}

		public static DateTime CastToDateTime(object value)
		{
			if (value is DateTime) return (DateTime)value;
			DateTime date;
			if (value != null && !(value is DBNull) && DateTime.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture, DateTimeStyles.None, out date)) return date;
			return Welririx.Core.Business.NullDefault.DateTimeDefault;
		}
	}
}

namespace Welririx.Core.Attributes
{
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class ClientVisibilityAttribute : Attribute
	{
		public ClientVisibilityAttribute(ClientVisibility.VisibilityLevel level) { }
	}

	public static class ClientVisibility
	{
		public enum VisibilityLevel
		{
			Advanced, AllClients, Child, Client, ClientHidden, ClientOnly, Hidden, Internal, Library,
			LockedFromSpecialBehavior, MidTier, None, PRIVATE, Private, PrivateClientAPI, Public, Restricted,
			RuleWriter, ShowToAllClients, TrustedForAttribute, Visible, VisibleForReading_2,
		}
	}
}
