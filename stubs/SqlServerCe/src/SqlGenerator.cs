// Part of the stand-in for the Entity Framework 4 provider of SQL Server Compact 3.5: turns the
// Entity Framework's command trees into SQLite statements. Every value of the tree, constants
// included, becomes a parameter of the command.
using System;
using System.Collections.Generic;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.Globalization;
using System.Linq;
using System.Text;

namespace System.Data.SqlServerCe
{
	/// <summary>
	/// SQL generation for query, insert, update and delete command trees.
	/// </summary>
	/// <remarks>
	/// A scalar expression becomes a SQL text; a row-typed one a <see cref="Row"/> of those. Each
	/// relational expression becomes a <see cref="Select"/>, into which the following filter,
	/// projection, sort or limit is merged where that keeps the meaning, else it is nested as a
	/// derived table.
	/// </remarks>
	internal sealed class SqlGenerator
	{
		private readonly List<SqlCeParameter> parameters = new List<SqlCeParameter>();
		private readonly Dictionary<string, object> variables = new Dictionary<string, object>();
		private int aliasCount;

		#region Row and Select

		/// <summary>A row value: named members, each a SQL text or a nested Row.</summary>
		private sealed class Row
		{
			public readonly List<string> Names = new List<string>();
			public readonly List<object> Values = new List<object>();

			public void Add(string name, object value)
			{
				Names.Add(name);
				Values.Add(value);
			}

			public object Get(string name)
			{
				int index = Names.IndexOf(name);
				if (index < 0)
				{
					throw new InvalidOperationException("The row has no member " + name + ".");
				}
				return Values[index];
			}
		}

		/// <summary>One SELECT statement being built.</summary>
		private sealed class Select
		{
			public string From;
			public string Where;
			public string GroupBy;
			public string OrderBy;
			public string Limit;
			public bool Distinct;
			/// <summary>The select list; null while the rows are those of From, given by RowValue.</summary>
			public List<string> Columns;
			/// <summary>The row of From when Columns is null.</summary>
			public object RowValue;
			/// <summary>The output column names, shaped as the row, when Columns is set.</summary>
			public object Shape;

			public override string ToString()
			{
				StringBuilder sql = new StringBuilder("SELECT ");
				if (Distinct)
				{
					sql.Append("DISTINCT ");
				}
				sql.Append(String.Join(", ", Columns));
				if (From != null)
				{
					sql.Append(" FROM ").Append(From);
				}
				if (Where != null)
				{
					sql.Append(" WHERE ").Append(Where);
				}
				if (GroupBy != null)
				{
					sql.Append(" GROUP BY ").Append(GroupBy);
				}
				if (OrderBy != null)
				{
					sql.Append(" ORDER BY ").Append(OrderBy);
				}
				if (Limit != null)
				{
					sql.Append(" LIMIT ").Append(Limit);
				}
				return sql.ToString();
			}
		}

		#endregion

		#region Command trees

		/// <summary>
		/// The command for a tree: its text, its parameters and, for queries, the types its columns
		/// are read as.
		/// </summary>
		internal static SqlCeCommand Generate(DbCommandTree tree)
		{
			SqlGenerator generator = new SqlGenerator();
			SqlCeCommand command = new SqlCeCommand();
			command.IsSqlite = true;
			foreach (KeyValuePair<string, TypeUsage> parameter in tree.Parameters)
			{
				SqlCeParameter p = new SqlCeParameter();
				p.ParameterName = parameter.Key;
				p.DbType = GetDbType(parameter.Value);
				generator.parameters.Add(p);
			}
			if (tree is DbQueryCommandTree)
			{
				DbExpression query = ((DbQueryCommandTree)tree).Query;
				command.CommandText = generator.Finish(generator.Relation(query)).ToString();
				command.ResultTypes = ResultTypes(((CollectionType)query.ResultType.EdmType).TypeUsage);
			}
			else if (tree is DbInsertCommandTree)
			{
				command.CommandText = generator.Insert((DbInsertCommandTree)tree);
			}
			else if (tree is DbUpdateCommandTree)
			{
				command.CommandText = generator.Update((DbUpdateCommandTree)tree);
			}
			else if (tree is DbDeleteCommandTree)
			{
				command.CommandText = generator.Delete((DbDeleteCommandTree)tree);
			}
			else
			{
				throw new NotSupportedException("Command trees of type " + tree.GetType().Name + " are not supported.");
			}
			foreach (SqlCeParameter p in generator.parameters)
			{
				command.Parameters.Add(p);
			}
			return command;
		}

		/// <summary>
		/// tree.Returning is never read here, so server-generated values are neither fetched nor
		/// refused, while the real SQL Server Compact 3.5 provider throws NotSupportedException for
		/// them.
		/// </summary>
		private string Insert(DbInsertCommandTree tree)
		{
			string table = TableName(((DbScanExpression)tree.Target.Expression).Target);
			List<string> columns = new List<string>();
			List<string> values = new List<string>();
			foreach (DbSetClause clause in tree.SetClauses.Cast<DbSetClause>())
			{
				columns.Add(Quote(((DbPropertyExpression)clause.Property).Property.Name));
				values.Add(Scalar(clause.Value));
			}
			return "INSERT INTO " + table + " (" + String.Join(", ", columns) + ") VALUES (" + String.Join(", ", values) + ")";
		}

		private string Update(DbUpdateCommandTree tree)
		{
			string table = TableName(((DbScanExpression)tree.Target.Expression).Target);
			BindTarget(tree.Target);
			List<string> sets = new List<string>();
			foreach (DbSetClause clause in tree.SetClauses.Cast<DbSetClause>())
			{
				sets.Add(Quote(((DbPropertyExpression)clause.Property).Property.Name) + " = " + Scalar(clause.Value));
			}
			return "UPDATE " + table + " SET " + String.Join(", ", sets) + " WHERE " + Scalar(tree.Predicate);
		}

		private string Delete(DbDeleteCommandTree tree)
		{
			string table = TableName(((DbScanExpression)tree.Target.Expression).Target);
			BindTarget(tree.Target);
			return "DELETE FROM " + table + " WHERE " + Scalar(tree.Predicate);
		}

		/// <summary>The target's columns by their own names, as in a single-table statement.</summary>
		private void BindTarget(DbExpressionBinding target)
		{
			Row row = new Row();
			foreach (EdmMember member in Members(((DbScanExpression)target.Expression).Target.ElementType))
			{
				row.Add(member.Name, Quote(member.Name));
			}
			variables[target.VariableName] = row;
		}

		#endregion

		#region Relational expressions

		private Select Relation(DbExpression e)
		{
			switch (e.ExpressionKind)
			{
				case DbExpressionKind.Scan:
					return Scan(((DbScanExpression)e).Target);
				case DbExpressionKind.Filter:
					{
						DbFilterExpression filter = (DbFilterExpression)e;
						Select select = Relation(filter.Input.Expression);
						if (select.Columns != null || select.Distinct || select.Limit != null)
						{
							select = Wrap(select);
						}
						variables[filter.Input.VariableName] = select.RowValue;
						string predicate = Scalar(filter.Predicate);
						select.Where = select.Where == null ? predicate : "(" + select.Where + ") AND (" + predicate + ")";
						return select;
					}
				case DbExpressionKind.Project:
					{
						DbProjectExpression project = (DbProjectExpression)e;
						Select select = Relation(project.Input.Expression);
						if (select.Columns != null || select.Distinct)
						{
							select = Wrap(select);
						}
						variables[project.Input.VariableName] = select.RowValue;
						select.RowValue = Value(project.Projection);
						return Finish(select);
					}
				case DbExpressionKind.Sort:
					{
						DbSortExpression sort = (DbSortExpression)e;
						Select select = Relation(sort.Input.Expression);
						if (select.Columns != null || select.Distinct || select.Limit != null)
						{
							select = Wrap(select);
						}
						variables[sort.Input.VariableName] = select.RowValue;
						select.OrderBy = OrderBy(sort.SortOrder);
						return select;
					}
				case DbExpressionKind.Limit:
					{
						DbLimitExpression limit = (DbLimitExpression)e;
						Select select = Relation(limit.Argument);
						if (select.Limit != null)
						{
							select = Wrap(select);
						}
						// Take becomes SQLite's LIMIT here, where the real provider writes TOP,
						// which SQL Server Compact 3.5 supports.
						select.Limit = Scalar(limit.Limit);
						return select;
					}
				case DbExpressionKind.Distinct:
					{
						Select select = Relation(((DbDistinctExpression)e).Argument);
						if (select.Distinct || select.Limit != null)
						{
							select = Wrap(select);
						}
						select = Finish(select);
						select.Distinct = true;
						return select;
					}
				case DbExpressionKind.GroupBy:
					return GroupBy((DbGroupByExpression)e);
				case DbExpressionKind.NewInstance:
					return Constants((DbNewInstanceExpression)e);
				default:
					// Joins, applies and set operations such as UNION reach this throw here, while
					// the real provider translates joins and unions.
					throw new NotSupportedException("The expression " + e.ExpressionKind + " is not supported.");
			}
		}

		private Select Scan(EntitySetBase set)
		{
			string alias = NewAlias();
			Select select = new Select();
			select.From = TableName(set) + " AS " + alias;
			Row row = new Row();
			foreach (EdmMember member in Members(set.ElementType))
			{
				row.Add(member.Name, alias + "." + Quote(member.Name));
			}
			select.RowValue = row;
			return select;
		}

		private Select GroupBy(DbGroupByExpression group)
		{
			Select select = Relation(group.Input.Expression);
			if (select.Columns != null || select.Distinct || select.Limit != null)
			{
				select = Wrap(select);
			}
			variables[group.Input.VariableName] = select.RowValue;
			variables[group.Input.GroupVariableName] = select.RowValue;
			RowType output = (RowType)((CollectionType)group.ResultType.EdmType).TypeUsage.EdmType;
			Row row = new Row();
			List<string> keys = new List<string>();
			int index = 0;
			foreach (DbExpression key in group.Keys)
			{
				string text = Scalar(key);
				keys.Add(IsString(key.ResultType) ? text + " COLLATE NOCASE" : text);
				row.Add(output.Properties[index++].Name, text);
			}
			foreach (DbAggregate aggregate in group.Aggregates)
			{
				row.Add(output.Properties[index++].Name, Aggregate(aggregate));
			}
			select.GroupBy = keys.Count > 0 ? String.Join(", ", keys) : null;
			select.OrderBy = null;
			select.RowValue = row;
			return Finish(select);
		}

		private string Aggregate(DbAggregate aggregate)
		{
			DbFunctionAggregate function = aggregate as DbFunctionAggregate;
			if (function == null)
			{
				throw new NotSupportedException("Group aggregates are not supported.");
			}
			DbExpression argument = aggregate.Arguments[0];
			string text = Scalar(argument);
			string name;
			switch (function.Function.Name)
			{
				case "Count":
				case "BigCount":
					name = "COUNT";
					break;
				case "Sum":
					name = "SUM";
					break;
				case "Max":
				case "Min":
					name = function.Function.Name.ToUpperInvariant();
					if (IsString(argument.ResultType))
					{
						text += " COLLATE NOCASE";
					}
					break;
				// Avg and every aggregate not listed above throw here, while the real provider
				// also translates Edm.Avg.
				default:
					throw new NotSupportedException("The aggregate " + function.Function.Name + " is not supported.");
			}
			return name + "(" + (function.Distinct ? "DISTINCT " : "") + text + ")";
		}

		private string OrderBy(IList<DbSortClause> clauses)
		{
			List<string> keys = new List<string>();
			foreach (DbSortClause clause in clauses)
			{
				string key = Scalar(clause.Expression);
				if (IsString(clause.Expression.ResultType))
				{
					key += " COLLATE NOCASE";
				}
				keys.Add(key + (clause.Ascending ? " ASC" : " DESC"));
			}
			return String.Join(", ", keys);
		}

		/// <summary>A collection of constant elements, such as the single row EF joins aggregates to.</summary>
		private Select Constants(DbNewInstanceExpression e)
		{
			List<string> rows = new List<string>();
			object shape = null;
			foreach (DbExpression argument in e.Arguments)
			{
				Select one = new Select();
				one.RowValue = Value(argument);
				Finish(one);
				shape = one.Shape;
				rows.Add(one.ToString());
			}
			Select select = new Select();
			select.Columns = new List<string> { "*" };
			select.Shape = shape;
			select.From = "(" + String.Join(" UNION ALL ", rows) + ")";
			return Wrap(select);
		}

		/// <summary>
		/// Gives the select its select list, from its row, in the order of the row's members.
		/// </summary>
		private Select Finish(Select select)
		{
			if (select.Columns == null)
			{
				select.Columns = new List<string>();
				HashSet<string> names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
				select.Shape = Flatten(select.RowValue, null, select.Columns, names);
			}
			return select;
		}

		private object Flatten(object value, string name, List<string> columns, HashSet<string> names)
		{
			Row row = value as Row;
			if (row == null)
			{
				string column = name ?? "C";
				for (int n = 1; names.Contains(column); n++)
				{
					column = (name ?? "C") + n.ToString(CultureInfo.InvariantCulture);
				}
				names.Add(column);
				columns.Add((string)value + " AS " + Quote(column));
				return column;
			}
			Row shape = new Row();
			for (int i = 0; i < row.Names.Count; i++)
			{
				shape.Add(row.Names[i], Flatten(row.Values[i], row.Names[i], columns, names));
			}
			return shape;
		}

		/// <summary>The select as a derived table with a new alias.</summary>
		private Select Wrap(Select inner)
		{
			Finish(inner);
			string alias = NewAlias();
			Select select = new Select();
			select.From = "(" + inner + ") AS " + alias;
			select.RowValue = Reshape(inner.Shape, alias);
			return select;
		}

		private static object Reshape(object shape, string alias)
		{
			Row row = shape as Row;
			if (row == null)
			{
				return alias + "." + Quote((string)shape);
			}
			Row result = new Row();
			for (int i = 0; i < row.Names.Count; i++)
			{
				result.Add(row.Names[i], Reshape(row.Values[i], alias));
			}
			return result;
		}

		#endregion

		#region Scalar expressions

		private string Scalar(DbExpression e)
		{
			object value = Value(e);
			if (value is Row)
			{
				throw new NotSupportedException("A row-typed " + e.ExpressionKind + " cannot stand where a value is needed.");
			}
			return (string)value;
		}

		private object Value(DbExpression e)
		{
			switch (e.ExpressionKind)
			{
				case DbExpressionKind.Constant:
					return Constant(((DbConstantExpression)e).Value, e.ResultType);
				case DbExpressionKind.Null:
					return "NULL";
				case DbExpressionKind.ParameterReference:
					return "@" + ((DbParameterReferenceExpression)e).ParameterName;
				case DbExpressionKind.VariableReference:
					return variables[((DbVariableReferenceExpression)e).VariableName];
				case DbExpressionKind.Property:
					{
						DbPropertyExpression property = (DbPropertyExpression)e;
						Row row = Value(property.Instance) as Row;
						if (row == null)
						{
							throw new NotSupportedException("The property " + property.Property.Name + " is not on a row.");
						}
						return row.Get(property.Property.Name);
					}
				case DbExpressionKind.NewInstance:
					{
						DbNewInstanceExpression instance = (DbNewInstanceExpression)e;
						if (instance.ResultType.EdmType is CollectionType)
						{
							throw new NotSupportedException("A collection cannot stand where a value is needed.");
						}
						Row row = new Row();
						int index = 0;
						foreach (EdmMember member in Members(instance.ResultType.EdmType))
						{
							row.Add(member.Name, Value(instance.Arguments[index++]));
						}
						return row;
					}
				case DbExpressionKind.Equals:
					return Comparison((DbComparisonExpression)e, " = ");
				case DbExpressionKind.NotEquals:
					return Comparison((DbComparisonExpression)e, " <> ");
				case DbExpressionKind.LessThan:
					return Comparison((DbComparisonExpression)e, " < ");
				case DbExpressionKind.LessThanOrEquals:
					return Comparison((DbComparisonExpression)e, " <= ");
				case DbExpressionKind.GreaterThan:
					return Comparison((DbComparisonExpression)e, " > ");
				case DbExpressionKind.GreaterThanOrEquals:
					return Comparison((DbComparisonExpression)e, " >= ");
				case DbExpressionKind.And:
					return "(" + Scalar(((DbAndExpression)e).Left) + " AND " + Scalar(((DbAndExpression)e).Right) + ")";
				case DbExpressionKind.Or:
					return "(" + Scalar(((DbOrExpression)e).Left) + " OR " + Scalar(((DbOrExpression)e).Right) + ")";
				case DbExpressionKind.Not:
					return "(NOT " + Scalar(((DbNotExpression)e).Argument) + ")";
				case DbExpressionKind.IsNull:
					return "(" + Scalar(((DbIsNullExpression)e).Argument) + " IS NULL)";
				case DbExpressionKind.Plus:
				case DbExpressionKind.Minus:
				case DbExpressionKind.Multiply:
				case DbExpressionKind.Divide:
				case DbExpressionKind.Modulo:
				case DbExpressionKind.UnaryMinus:
					return Arithmetic((DbArithmeticExpression)e);
				case DbExpressionKind.Like:
					{
						DbLikeExpression like = (DbLikeExpression)e;
						string sql = "(" + Scalar(like.Argument) + " LIKE " + Scalar(like.Pattern);
						if (like.Escape.ExpressionKind != DbExpressionKind.Null)
						{
							sql += " ESCAPE " + Scalar(like.Escape);
						}
						return sql + ")";
					}
				case DbExpressionKind.Case:
					{
						DbCaseExpression @case = (DbCaseExpression)e;
						StringBuilder sql = new StringBuilder("CASE");
						for (int i = 0; i < @case.When.Count; i++)
						{
							sql.Append(" WHEN ").Append(Scalar(@case.When[i])).Append(" THEN ").Append(Scalar(@case.Then[i]));
						}
						sql.Append(" ELSE ").Append(Scalar(@case.Else)).Append(" END");
						return sql.ToString();
					}
				case DbExpressionKind.Cast:
					return Cast(Scalar(((DbCastExpression)e).Argument), e.ResultType);
				case DbExpressionKind.Function:
					return Function((DbFunctionExpression)e);
				case DbExpressionKind.Element:
					return "(" + Finish(Relation(((DbElementExpression)e).Argument)) + ")";
				case DbExpressionKind.IsEmpty:
					return "(NOT EXISTS (" + Finish(Relation(((DbIsEmptyExpression)e).Argument)) + "))";
				default:
					throw new NotSupportedException("The expression " + e.ExpressionKind + " is not supported.");
			}
		}

		/// <summary>A constant as a new parameter of the command.</summary>
		private string Constant(object value, TypeUsage type)
		{
			SqlCeParameter p = new SqlCeParameter();
			p.ParameterName = "c__" + parameters.Count.ToString(CultureInfo.InvariantCulture);
			p.DbType = GetDbType(type);
			p.Value = value;
			parameters.Add(p);
			return "@" + p.ParameterName;
		}

		/// <summary>Text compares without regard to case, as in SQL Server Compact.</summary>
		private string Comparison(DbComparisonExpression e, string op)
		{
			string right = Scalar(e.Right);
			if (IsString(e.Left.ResultType))
			{
				right += " COLLATE NOCASE";
			}
			return "(" + Scalar(e.Left) + op + right + ")";
		}

		private string Arithmetic(DbArithmeticExpression e)
		{
			if (e.ExpressionKind == DbExpressionKind.UnaryMinus)
			{
				return "(-" + Scalar(e.Arguments[0]) + ")";
			}
			string left = Scalar(e.Arguments[0]);
			string right = Scalar(e.Arguments[1]);
			switch (e.ExpressionKind)
			{
				case DbExpressionKind.Plus:
					return "(" + left + " + " + right + ")";
				case DbExpressionKind.Minus:
					return "(" + left + " - " + right + ")";
				case DbExpressionKind.Multiply:
					return "(" + left + " * " + right + ")";
				case DbExpressionKind.Modulo:
					return "(" + left + " % " + right + ")";
				default:
					// Decimals that happen to be whole are stored as integers: divide them as reals.
					return IsIntegral(e.ResultType) ? "(" + left + " / " + right + ")" : "(CAST(" + left + " AS REAL) / " + right + ")";
			}
		}

		private static string Cast(string argument, TypeUsage type)
		{
			PrimitiveType primitive = type.EdmType as PrimitiveType;
			switch (primitive == null ? PrimitiveTypeKind.Binary : primitive.PrimitiveTypeKind)
			{
				case PrimitiveTypeKind.String:
					return "CAST(" + argument + " AS TEXT)";
				case PrimitiveTypeKind.Boolean:
				case PrimitiveTypeKind.Byte:
				case PrimitiveTypeKind.SByte:
				case PrimitiveTypeKind.Int16:
				case PrimitiveTypeKind.Int32:
				case PrimitiveTypeKind.Int64:
					return "CAST(" + argument + " AS INTEGER)";
				case PrimitiveTypeKind.Decimal:
				case PrimitiveTypeKind.Double:
				case PrimitiveTypeKind.Single:
					return "CAST(" + argument + " AS REAL)";
				default:
					// Casts to any other type, DateTime and Guid among them, give the argument
					// unchanged here, where the real provider writes a CAST to the matching store
					// type.
					return argument;
			}
		}

		/// <summary>The canonical functions (namespace Edm) in SQLite.</summary>
		private string Function(DbFunctionExpression e)
		{
			List<string> a = e.Arguments.Select(Scalar).ToList();
			if (e.Function.NamespaceName != "Edm")
			{
				return e.Function.Name + "(" + String.Join(", ", a) + ")";
			}
			switch (e.Function.Name)
			{
				case "Year": return DatePart("%Y", a[0]);
				case "Month": return DatePart("%m", a[0]);
				case "Day": return DatePart("%d", a[0]);
				case "CurrentDateTime": return "strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime')";
				case "IndexOf": return "instr(lower(" + a[1] + "), lower(" + a[0] + "))";
				case "StartsWith": return "(" + a[0] + " LIKE " + EscapeLike(a[1]) + " || '%' ESCAPE '~')";
				case "Contains": return "(" + a[0] + " LIKE '%' || " + EscapeLike(a[1]) + " || '%' ESCAPE '~')";
				// Canonical functions such as EndsWith, Length, Substring, ToUpper and Trim throw
				// here, while the real provider translates them to SQL Server Compact functions.
				default:
					throw new NotSupportedException("The function Edm." + e.Function.Name + " is not supported.");
			}
		}

		private static string DatePart(string format, string argument)
		{
			return "CAST(strftime('" + format + "', " + argument + ") AS INTEGER)";
		}

		private static string EscapeLike(string argument)
		{
			return "replace(replace(replace(replace(" + argument + ", '~', '~~'), '%', '~%'), '_', '~_'), '[', '~[')";
		}

		#endregion

		#region Helpers

		private string NewAlias()
		{
			return "[t" + (++aliasCount).ToString(CultureInfo.InvariantCulture) + "]";
		}

		private static string Quote(string name)
		{
			return "[" + name.Replace("]", "]]") + "]";
		}

		/// <summary>The table of an entity set: its Table attribute, else its name; a defining query stands as a derived table.</summary>
		private static string TableName(EntitySetBase set)
		{
			MetadataProperty property;
			if (set.MetadataProperties.TryGetValue("DefiningQuery", false, out property) && property.Value is string)
			{
				return "(" + property.Value + ")";
			}
			if (set.MetadataProperties.TryGetValue("Table", false, out property) && property.Value is string)
			{
				return Quote((string)property.Value);
			}
			return Quote(set.Name);
		}

		private static IEnumerable<EdmMember> Members(EdmType type)
		{
			return ((StructuralType)type).Members.Where(m => m is EdmProperty);
		}

		private static bool IsString(TypeUsage type)
		{
			PrimitiveType primitive = type.EdmType as PrimitiveType;
			return primitive != null && primitive.PrimitiveTypeKind == PrimitiveTypeKind.String;
		}

		private static bool IsIntegral(TypeUsage type)
		{
			PrimitiveType primitive = type.EdmType as PrimitiveType;
			if (primitive == null)
			{
				return false;
			}
			switch (primitive.PrimitiveTypeKind)
			{
				case PrimitiveTypeKind.Byte:
				case PrimitiveTypeKind.SByte:
				case PrimitiveTypeKind.Int16:
				case PrimitiveTypeKind.Int32:
				case PrimitiveTypeKind.Int64:
					return true;
				default:
					return false;
			}
		}

		private static Type[] ResultTypes(TypeUsage element)
		{
			if (element.EdmType is PrimitiveType)
			{
				return new[] { ((PrimitiveType)element.EdmType).ClrEquivalentType };
			}
			return Members(element.EdmType).Select(m => m.TypeUsage.EdmType is PrimitiveType ? ((PrimitiveType)m.TypeUsage.EdmType).ClrEquivalentType : null).ToArray();
		}

		private static DbType GetDbType(TypeUsage type)
		{
			PrimitiveType primitive = type.EdmType as PrimitiveType;
			switch (primitive == null ? PrimitiveTypeKind.String : primitive.PrimitiveTypeKind)
			{
				case PrimitiveTypeKind.Binary: return DbType.Binary;
				case PrimitiveTypeKind.Boolean: return DbType.Boolean;
				case PrimitiveTypeKind.Byte: return DbType.Byte;
				case PrimitiveTypeKind.DateTime: return DbType.DateTime;
				case PrimitiveTypeKind.Decimal: return DbType.Decimal;
				case PrimitiveTypeKind.Double: return DbType.Double;
				case PrimitiveTypeKind.Single: return DbType.Single;
				case PrimitiveTypeKind.Guid: return DbType.Guid;
				case PrimitiveTypeKind.Int16: return DbType.Int16;
				case PrimitiveTypeKind.Int32: return DbType.Int32;
				case PrimitiveTypeKind.Int64: return DbType.Int64;
				default: return DbType.String;
			}
		}

		#endregion
	}
}
