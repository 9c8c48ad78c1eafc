// Stands in for System.Data.SqlServerCe.SqlCeParameter and SqlCeParameterCollection of SQL Server
// Compact 3.5.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

namespace System.Data.SqlServerCe
{
	/// <summary>
	/// A named value of a SqlCeCommand.
	/// </summary>
	public sealed class SqlCeParameter : DbParameter
	{
		private string parameterName = String.Empty;
		private DbType dbType = DbType.String;
		private bool dbTypeSet;
		private object value;

		public SqlCeParameter()
		{
		}

		public SqlCeParameter(string parameterName, object value)
		{
			ParameterName = parameterName;
			Value = value;
		}

		public override DbType DbType
		{
			get { return dbType; }
			set { dbType = value; dbTypeSet = true; }
		}

		public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;

		public override bool IsNullable { get; set; } = true;

		public override string ParameterName
		{
			get { return parameterName; }
			set { parameterName = value ?? String.Empty; }
		}

		public override int Size { get; set; }

		public override string SourceColumn { get; set; } = String.Empty;

		public override bool SourceColumnNullMapping { get; set; }

		public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;

		/// <summary>
		/// The inferred DbType is SQLite's storage type, not the value's own: a DateTime value
		/// gives DbType.String and a bool gives DbType.Int64, unlike SQL Server Compact, which
		/// infers DateTime and Boolean.
		/// </summary>
		public override object Value
		{
			get { return value; }
			set
			{
				this.value = value;
				if (!dbTypeSet && value != null && !(value is DBNull))
				{
					SqlCeDialect.ToStorage(value, out dbType);
				}
			}
		}

		/// <summary>
		/// This stub returns to String and infers again only when Value is next set, unlike SQL
		/// Server Compact, which infers from the current value at once.
		/// </summary>
		public override void ResetDbType()
		{
			dbType = DbType.String;
			dbTypeSet = false;
		}

		internal SqlCeParameter Clone()
		{
			SqlCeParameter copy = (SqlCeParameter)MemberwiseClone();
			return copy;
		}
	}

	/// <summary>
	/// The parameters of a SqlCeCommand.
	/// </summary>
	public sealed class SqlCeParameterCollection : DbParameterCollection
	{
		private readonly List<SqlCeParameter> items = new List<SqlCeParameter>();

		public SqlCeParameter AddWithValue(string parameterName, object value)
		{
			SqlCeParameter p = new SqlCeParameter(parameterName, value);
			items.Add(p);
			return p;
		}

		public override int Add(object value)
		{
			items.Add((SqlCeParameter)value);
			return items.Count - 1;
		}

		public override void AddRange(Array values)
		{
			foreach (object value in values)
			{
				Add(value);
			}
		}

		public override void Clear()
		{
			items.Clear();
		}

		public override bool Contains(object value)
		{
			return items.Contains(value as SqlCeParameter);
		}

		public override bool Contains(string value)
		{
			return IndexOf(value) >= 0;
		}

		public override void CopyTo(Array array, int index)
		{
			((ICollection)items).CopyTo(array, index);
		}

		public override int Count
		{
			get { return items.Count; }
		}

		public override IEnumerator GetEnumerator()
		{
			return items.GetEnumerator();
		}

		protected override DbParameter GetParameter(int index)
		{
			return items[index];
		}

		protected override DbParameter GetParameter(string parameterName)
		{
			int index = IndexOf(parameterName);
			if (index < 0)
			{
				throw new IndexOutOfRangeException(parameterName);
			}
			return items[index];
		}

		public override int IndexOf(object value)
		{
			return items.IndexOf(value as SqlCeParameter);
		}

		public override int IndexOf(string parameterName)
		{
			string name = parameterName.TrimStart('@');
			return items.FindIndex(p => String.Equals(p.ParameterName.TrimStart('@'), name, StringComparison.OrdinalIgnoreCase));
		}

		public override void Insert(int index, object value)
		{
			items.Insert(index, (SqlCeParameter)value);
		}

		public override bool IsFixedSize
		{
			get { return false; }
		}

		public override bool IsReadOnly
		{
			get { return false; }
		}

		public override bool IsSynchronized
		{
			get { return false; }
		}

		public override void Remove(object value)
		{
			items.Remove(value as SqlCeParameter);
		}

		public override void RemoveAt(int index)
		{
			items.RemoveAt(index);
		}

		public override void RemoveAt(string parameterName)
		{
			RemoveAt(IndexOf(parameterName));
		}

		protected override void SetParameter(int index, DbParameter value)
		{
			items[index] = (SqlCeParameter)value;
		}

		protected override void SetParameter(string parameterName, DbParameter value)
		{
			items[IndexOf(parameterName)] = (SqlCeParameter)value;
		}

		public override object SyncRoot
		{
			get { return ((ICollection)items).SyncRoot; }
		}
	}
}
