using System;

namespace Brimezo.SystemUtils.Exceptions
{
    /// <summary>
    /// Failure of the data layer (SQL commands, scripts, the entity context). Built from a message
    /// or from the exception that caused it, whose message it takes over.
    /// </summary>
    [Serializable]
    public class CyvivioDataAccessException : Exception
    {
        public CyvivioDataAccessException(string message) : base(message) { }
        public CyvivioDataAccessException(Exception inner) : base(inner.Message, inner) { }
    }

    /// <summary>
    /// Failure of a business object (saving, deleting, converting records, backup).
    /// </summary>
    [Serializable]
    public class CyvivioBusinessException : Exception
    {
        public CyvivioBusinessException(string message) : base(message) { }
        public CyvivioBusinessException(Exception inner) : base(inner.Message, inner) { }
    }

    /// <summary>
    /// The signed-in user may not do the requested operation.
    /// </summary>
    [Serializable]
    public class CyvivioAccessRightsException : Exception
    {
        public CyvivioAccessRightsException(string message) : base(message) { }
    }

    /// <summary>
    /// Failure while loading or drawing a chart of the statistics part.
    /// </summary>
    [Serializable]
    public class CyvivioStatisticsException : Exception
    {
        public CyvivioStatisticsException(string message) : base(message) { }
        public CyvivioStatisticsException(Exception inner) : base(inner.Message, inner) { }
    }
}
