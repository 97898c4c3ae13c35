// Stand-in for the missing framework (Welririx.Core): the outcome of an operation, a list of coded items.
// Items of severity Warning or worse make it a failure, as the transaction code expects (it stops its work on
// a warning); Information items keep it a success.
using System;
using System.Collections.Generic;

namespace Welririx.Core
{
    /// <summary>Severities; the files use several names for one state, each name has that state's value.</summary>
    public enum ResultSeverity
    {
        Information = 0, Warning = 1,
        Error = 2, ERROR = 2, ResultError = 2, SEVERITY_ERROR = 2, SmError = 2, SysError = 2, CODE_ERROR = 2, Exception = 2, Problem = 2, UserReport = 2,
        Critical = 3, Critical_Error = 3, Severe = 3, SevereError = 3, Fault = 3, Fatal = 3, FATAL = 3, FatalError = 3, SEVERITY_FATAL = 3, Halt = 3
    }

    [Serializable]
    public class ResultItem
    {
        public long Code { get; set; }
        public ResultSeverity Severity { get; set; }
        public string Message { get; set; }
        public string Property { get; set; }
        public System.Exception Exception { get; set; }
        public override string ToString() => Code + " " + Severity + ": " + (Message ?? Exception?.Message);
    }

    [Serializable]
    public class Result
    {
        public const long FIND_COMPONENT_NOT_FOUND = 30;
        public const long CHILD_COMPONENT_INCORRECT = 2028;
        public const long LOOKUP_NOTEFFECTIVE = 2029;
        public const long PROPERTY_SET_INVALID = 28011;
        /// <summary>Code of the item a load that finds no row answers with.</summary>
        public const long NO_DATA_FOUND = 100;

        private readonly List<ResultItem> _items = new List<ResultItem>();
        private bool _failure;

        public Result() { }
        public Result(long code) : this(code, ResultSeverity.Error, (string)null) { }
        public Result(long code, string message) : this(code, ResultSeverity.Error, message) { }
        public Result(long code, ResultSeverity severity, System.Exception e) : this(code, severity, e?.Message, e) { }
        public Result(long code, ResultSeverity severity, string message, System.Exception e)
        {
            _items.Add(new ResultItem { Code = code, Severity = severity, Message = message, Exception = e });
        }
        public Result(long code, ResultSeverity severity, string message, params string[] details)
        {
            _items.Add(new ResultItem { Code = code, Severity = severity, Message = message, Property = details != null && details.Length > 0 ? details[0] : null });
        }

        /// <summary>A new, empty success result.</summary>
        public static Result Success => new Result();

        /// <summary>A success that found no row.</summary>
        public static Result NoDataFound => new Result(NO_DATA_FOUND, ResultSeverity.Information, "No data found.");

        public bool IsSuccess => !_failure && !_items.Exists(i => i.Severity >= ResultSeverity.Warning);
        public bool IsFailure => !IsSuccess;
        public bool HasFailed => !IsSuccess;
        public bool Failure { get => !IsSuccess; set => _failure = value; }
        public bool IsNoDataFound => IsSuccess && _items.Exists(i => i.Code == NO_DATA_FOUND);
        public int Count => _items.Count;
        public IReadOnlyList<ResultItem> Items => _items;

        /// <summary>The item at index; past the end, an empty success item (code 0).</summary>
        public ResultItem this[int index] => index < _items.Count ? _items[index] : new ResultItem();

        public long Code => this[0].Code;

        public Result Add(Result other)
        {
            if (other != null && !ReferenceEquals(other, this))
            {
                _items.AddRange(other._items);
                _failure |= other._failure;
            }
            return this;
        }

        public static Result operator +(Result a, Result b) => (a ?? new Result()).Add(b);

        public override string ToString() => IsSuccess
            ? "Success" + (_items.Count == 0 ? "" : " (" + string.Join("; ", _items) + ")")
            : string.Join("; ", _items);
    }

    [Serializable]
    public class ResultException : System.Exception
    {
        public Result Result { get; }
        public ResultException(Result result) : this(result?.ToString(), result) { }
        public ResultException(string message, Result result) : base(message) { Result = result; }
    }
}
