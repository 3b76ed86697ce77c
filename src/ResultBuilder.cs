/*
 * Produces filtered string lists and a GridView from ReviewItem data. SelectNames, GetYears,
 * GetMonths and GetDates each fill a fresh private criteria object with the caller's bounds and
 * filters. Each then picks a LINQ query by comparing mode with stored integers, and the criteria
 * predicates do the per-item tests inside Where. SelectNames runs its query at once into a List,
 * while the other three return deferred sequences that read the criteria only when enumerated.
 * BuildGridView walks the keywords, passes each one with a value read at a shared, advancing index
 * to WhiskeySlot along with a dictionary, then sorts the pairs and hands them to GridViewBuilder.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls;
using ReviewItem = App.ReviewModels.ReviewItem;
using CountRow = App.ReviewModels.CountRow;

namespace App
{
	/// <summary>
	/// Holds no instance state of its own. Every method builds its own criteria object, so two
	/// calls never share filter values.
	/// </summary>
	public sealed class ResultBuilder : NotifyPropertyChangedBase
	{
		/// <summary>
		/// Mode is checked against three stored values in separate ifs, not else-ifs. A later
		/// matching branch therefore replaces the result of an earlier one. Url is read only by
		/// HasUrlMatch in the second branch.
		/// </summary>
		public List<string> SelectNames(int mode, string fromDate, string toDate, List<ReviewItem> items, string url)
		{
			// The criteria methods are passed to Where as bound delegates, so the fields must be
			// set before the queries below run. ToList runs them inside this call.
			var criteria = new ResultBuilder.DateRangeCriteria();
			criteria.FromDate = fromDate;
			criteria.ToDate = toDate;
			criteria.Url = url;
			// This list is returned unchanged when mode matches none of the three stored values.
			// Anchors is fetched on every call, even when no branch uses it.
			List<string> names = StaticHolder073.Invoke();
			List<ReviewItem> anchors = SierraAnchor.Invoke();
			if (mode == EmbeddedResourceReader.ReadInt32(7120))
			{
				// Count() on a string counts its characters, so names come out shortest first.
				// OrderBy is stable, so equal lengths keep the order of items. For example, values
				// "abc", "x", "de" become "x", "de", "abc".
				var ordered = items.Where(criteria.IsInDateRange).OrderBy((ReviewItem item) => InstanceHolder120.Call(item).Count()).Select((ReviewItem item) => InstanceHolder120.Call(item));
				names = ordered.ToList();
				// Distinct keeps the first occurrence of each value, so the shortest-first order
				// from the sort survives.
				names = names.Distinct().ToList();
				// The comparison is turned into 0 or 1 and then matched against a stored value.
				// Whether PapaSlot runs on the less-than case or the other case depends on that
				// stored value. When it runs, its result replaces names.
				if ((EchoHolder.Call(names) < EmbeddedResourceReader.ReadInt32(7124) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(7128))
					names = PapaSlot.Call(names.ToList(),
						EmbeddedResourceReader.ReadInt32(7132),
						EmbeddedResourceReader.ReadInt32(7136)).ToList();
			}
			if (mode == EmbeddedResourceReader.ReadInt32(7140))
			{
				// Same ordering as the first branch, but IsInDateRange is swapped for HasUrlMatch,
				// which also requires the url test to pass.
				var matched = items.Where(criteria.HasUrlMatch).OrderBy((ReviewItem item) => InstanceHolder120.Call(item).Count()).Select((ReviewItem item) => InstanceHolder120.Call(item));
				names = matched.Distinct().ToList();
			}
			if (mode == EmbeddedResourceReader.ReadInt32(7144))
			{
				// This branch queries anchors rather than the caller's items. It sorts and
				// projects by InstanceHolder141 instead of InstanceHolder120.
				var outside = anchors.Where(criteria.IsOutsideDateRange).OrderBy((ReviewItem item) => InstanceHolder141.Call(item).Count()).Select((ReviewItem item) => InstanceHolder141.Call(item));
				names = outside.Distinct().ToList();
			}
			return names;
		}

		/// <summary>
		/// Nothing is evaluated here. The returned sequence runs the Where and the sort each time
		/// it is enumerated. Filters is read through criteria.Names at that time, so changing the
		/// list after this call changes the result.
		/// </summary>
		public IEnumerable<string> GetYears(int mode, string fromDate, string toDate, List<ReviewItem> items, string url, List<string> filters)
		{
			var criteria = new ResultBuilder.YearCriteria();
			criteria.Names = filters;
			criteria.FromDate = fromDate;
			criteria.ToDate = toDate;
			// This is the result when neither branch matches. It still passes through Distinct
			// below.
			IEnumerable<string> names = StringEnumerableHolder.Lines;
			List<ReviewItem> anchors = SierraAnchor.Invoke();
			// The equality is turned into 0 or 1 and compared with a stored value. Whether this
			// branch runs on a match or a mismatch of mode depends on that stored value.
			if ((mode == EmbeddedResourceReader.ReadInt32(7148) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(7152))
			{
				// Sorting and projecting on the same Holder018 value gives descending string order
				// under the default comparer. Distinct later keeps that order.
				names = items.Where((ReviewItem item) => criteria.MatchesOptionName(item)).OrderByDescending((ReviewItem item) => Holder018.Call(item)).Select((ReviewItem item) => Holder018.Call(item));
			}
			if (mode == EmbeddedResourceReader.ReadInt32(7156))
			{
				// The second branch reads anchors, captured as a list reference now, and filters
				// them with MatchesProductName.
				names = anchors.Where((ReviewItem item) => criteria.MatchesProductName(item)).OrderByDescending((ReviewItem item) => Holder018.Call(item)).Select((ReviewItem item) => Holder018.Call(item));
			}
			// Distinct is also deferred. It yields values in first-seen order, so the descending
			// order from either branch is kept.
			names = names.Distinct();
			return names;
		}

		/// <summary>
		/// Same shape as GetYears, for the months. Its result is lazy too.
		/// </summary>
		public IEnumerable<string> GetMonths(int mode, string fromDate, string toDate, List<ReviewItem> items, string url, List<string> filters)
		{
			// MonthCriteria has the same fields as YearCriteria, but its predicates read their own
			// stored thresholds.
			var criteria = new ResultBuilder.MonthCriteria();
			criteria.Names = filters;
			criteria.FromDate = fromDate;
			criteria.ToDate = toDate;
			IEnumerable<string> names = StringEnumerableHolder.Lines;
			List<ReviewItem> anchors = SierraAnchor.Invoke();
			if ((mode == EmbeddedResourceReader.ReadInt32(7160) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(7164))
			{
				// The only difference from GetYears is the key: SelfHolder01 replaces Holder018
				// for both the sort and the projection.
				names = items.Where((ReviewItem item) => criteria.MatchesOptionName(item)).OrderByDescending((ReviewItem item) => SelfHolder01.Call(item)).Select((ReviewItem item) => SelfHolder01.Call(item));
			}
			if (mode == EmbeddedResourceReader.ReadInt32(7168))
			{
				names = anchors.Where((ReviewItem item) => criteria.MatchesProductName(item)).OrderByDescending((ReviewItem item) => SelfHolder01.Call(item)).Select((ReviewItem item) => SelfHolder01.Call(item));
			}
			names = names.Distinct();
			return names;
		}

		/// <summary>
		/// Same shape as GetYears, for the dates.
		/// </summary>
		public IEnumerable<string> GetDates(int mode, string fromDate, string toDate, List<ReviewItem> items, string url, List<string> filters)
		{
			var criteria = new ResultBuilder.DateCriteria();
			criteria.Names = filters;
			criteria.FromDate = fromDate;
			criteria.ToDate = toDate;
			IEnumerable<string> names = StringEnumerableHolder.Lines;
			List<ReviewItem> anchors = SierraAnchor.Invoke();
			if ((mode == EmbeddedResourceReader.ReadInt32(7172) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(7176))
			{
				// The sort and projection key is SingletonHolder087, which is the same item value
				// the criteria predicates test against FromDate and ToDate.
				names = items.Where((ReviewItem item) => criteria.MatchesOptionName(item)).OrderByDescending((ReviewItem item) => SingletonHolder087.Call(item)).Select((ReviewItem item) => SingletonHolder087.Call(item));
			}
			if (mode == EmbeddedResourceReader.ReadInt32(7180))
			{
				names = anchors.Where((ReviewItem item) => criteria.MatchesProductName(item)).OrderByDescending((ReviewItem item) => SingletonHolder087.Call(item)).Select((ReviewItem item) => SingletonHolder087.Call(item));
			}
			names = names.Distinct();
			return names;
		}

		/// <summary>
		/// The row read for the counts is always the one at headers.Count() minus a stored offset.
		/// The offset is separate for each kind branch. Index starts at a stored value and is
		/// shared by all keywords and all three kind branches.
		/// </summary>
		public GridView BuildGridView(ObservableCollection<CountRow> headers, string kind, IEnumerable<string> keywords)
		{
			Dictionary<string, int> counts = SingletonHolder134.Invoke();
			int index = EmbeddedResourceReader.ReadInt32(7184);
			List<KeyValuePair<string, int>> ordered;
			GridViewBuilder builder;
			GridView gridView;
			// The enumerator is walked by hand with a try/finally, which is the same pattern a
			// foreach uses, so it is released on break or exception.
			IEnumerator<string> enumerator = StaticHolder040.Call(keywords);
			try
			{
				while (InstanceHolder082.Call(enumerator))
				{
					string keyword = Holder006.Call(enumerator);
					// When a keyword matches this stored string, the loop stops at once. That
					// keyword and every later keyword get no entry in counts.
					if (InstanceHolder48.Invoke(keyword, ResourceStrings.ReadString(9064)))
					{
						break;
					}

					// The three kind tests are separate ifs. If kind matched more than one, each
					// matching branch would add to counts and advance index again.
					if (InstanceHolder48.Invoke(kind, ResourceStrings.ReadString(8251)))
					{
						List<string> values = InstanceHolder1192.Call(
							InstanceHolder61.Call(headers,
								headers.Count() - EmbeddedResourceReader.ReadInt32(7188)));
						// Position keeps the pre-increment value, so this keyword reads the
						// element at the old index. For example, with index 0 and a step of 1, the
						// first keyword reads element 0 and leaves index at 1.
						int position = index;
						index = position + EmbeddedResourceReader.ReadInt32(7192);
						WhiskeySlot.Call(counts, keyword,
							InstanceHolder087.Invoke(
								InstanceHolder89.Call(values, position)));
					}

					// Same steps as the branch above, but the values list comes from SelfHolder28
					// with its own stored offset and step.
					if (InstanceHolder48.Invoke(kind, ResourceStrings.ReadString(8192)))
					{
						List<string> values = SelfHolder28.Call(
							InstanceHolder61.Call(headers,
								headers.Count() - EmbeddedResourceReader.ReadInt32(7196)));
						int position = index;
						index = position + EmbeddedResourceReader.ReadInt32(7200);
						WhiskeySlot.Call(counts, keyword,
							InstanceHolder087.Invoke(
								InstanceHolder89.Call(values, position)));
					}

					// Same steps again, with Holder017 supplying the values list and its own
					// stored offset and step.
					if (InstanceHolder48.Invoke(kind, ResourceStrings.ReadString(8244)))
					{
						List<string> values = Holder017.Call(
							InstanceHolder61.Call(headers,
								headers.Count() - EmbeddedResourceReader.ReadInt32(7204)));
						int position = index;
						index = position + EmbeddedResourceReader.ReadInt32(7208);
						WhiskeySlot.Call(counts, keyword,
							InstanceHolder087.Invoke(
								InstanceHolder89.Call(values, position)));
					}
				}
			}
			finally
			{
				// Runs whether the loop ends normally, by break or by an exception.
				if (enumerator != null)
					Holder111.Call(enumerator);
			}

			// An ascending sort followed by Reverse gives descending order. Because OrderBy is
			// stable, tied pairs end up in reverse of the dictionary's enumeration order, which
			// differs from OrderByDescending.
			ordered = counts.OrderBy((KeyValuePair<string, int> pair) => SelfHolder27.Invoke(ref pair)).Reverse().ToList();
			builder = new GridViewBuilder();
			// Keywords is passed on and enumerated again by the builder. A lazy sequence is
			// therefore re-run, and it can yield different items the second time.
			gridView = builder.BuildKeyedGridView(kind, keywords, ordered);
			return gridView;
		}

		/// <summary>
		/// Holds the inputs that the date-range predicates read on each call. The fields must be set
		/// before a predicate runs.
		/// </summary>
		private sealed class DateRangeCriteria
		{
			public string FromDate;
			public string ToDate;
			public string Url;

			/// <summary>
			/// Used only by the first branch of SelectNames. SingletonHolder087 is called again for
			/// the ToDate test instead of reusing the first value.
			/// </summary>
			internal bool IsInDateRange(ReviewItem item)
			{
				// When the FromDate comparison exceeds its bound, the stored value alone decides the
				// result and the ToDate comparison is skipped.
				return (Holder077.Invoke(InstanceHolder41.Invoke(FromDate), InstanceHolder41.Invoke(SingletonHolder087.Call(item))) > EmbeddedResourceReader.ReadInt32(8692)
					? EmbeddedResourceReader.ReadInt32(8704)
					: (Holder077.Invoke(InstanceHolder41.Invoke(ToDate), InstanceHolder41.Invoke(SingletonHolder087.Call(item))) < EmbeddedResourceReader.ReadInt32(8696) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(8700) ? 1 : 0) != 0;
			}

			/// <summary>
			/// Used only by the second branch of SelectNames. The url test compares Holder134's
			/// value for the item with Url.
			/// </summary>
			internal bool HasUrlMatch(ReviewItem item)
			{
				int result;
				// The && stops at the first failed test. A non-matching url skips both
				// comparisons, and the stored value on the else branch decides the result.
				if (InstanceHolder48.Invoke(Holder134.Call(item), Url)
					&& Holder077.Invoke(InstanceHolder41.Invoke(FromDate), InstanceHolder41.Invoke(SingletonHolder087.Call(item))) <= EmbeddedResourceReader.ReadInt32(8708))
					result = (Holder077.Invoke(InstanceHolder41.Invoke(ToDate), InstanceHolder41.Invoke(SingletonHolder087.Call(item))) < EmbeddedResourceReader.ReadInt32(8712) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(8716) ? 1 : 0;
				else
					result = EmbeddedResourceReader.ReadInt32(8720);
				// Any nonzero value counts as a match, including a stored value taken on the else
				// branch.
				return result != 0;
			}

			/// <summary>
			/// This has the same expression shape as IsInDateRange. Only its stored values differ,
			/// so those values alone decide how its result differs. It runs over anchors in the
			/// third branch of SelectNames.
			/// </summary>
			internal bool IsOutsideDateRange(ReviewItem item)
			{
				return (Holder077.Invoke(InstanceHolder41.Invoke(FromDate), InstanceHolder41.Invoke(SingletonHolder087.Call(item))) > EmbeddedResourceReader.ReadInt32(8724)
					? EmbeddedResourceReader.ReadInt32(8736)
					: (Holder077.Invoke(InstanceHolder41.Invoke(ToDate), InstanceHolder41.Invoke(SingletonHolder087.Call(item))) < EmbeddedResourceReader.ReadInt32(8728) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(8732) ? 1 : 0) != 0;
			}
		}

		/// <summary>
		/// Names is read at each call. A null list makes Any throw.
		/// </summary>
		private sealed class YearCriteria
		{
			public List<string> Names;
			public string FromDate;
			public string ToDate;

			/// <summary>
			/// Any stops at the first name that matches the InstanceHolder120 value, which is the
			/// value SelectNames projects. GetYears uses this predicate on the caller's items.
			/// </summary>
			internal bool MatchesOptionName(ReviewItem item)
			{
				int result;
				// With an empty Names list, Any is false, so every item gets the fixed value
				// from the else branch.
				if (Names.Any((string name) => InstanceHolder48.Invoke(name, InstanceHolder120.Call(item)))
					&& Holder077.Invoke(InstanceHolder41.Invoke(FromDate), InstanceHolder41.Invoke(SingletonHolder087.Call(item))) <= EmbeddedResourceReader.ReadInt32(8740))
					result = (Holder077.Invoke(InstanceHolder41.Invoke(ToDate), InstanceHolder41.Invoke(SingletonHolder087.Call(item))) < EmbeddedResourceReader.ReadInt32(8744) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(8748) ? 1 : 0;
				else
					result = EmbeddedResourceReader.ReadInt32(8752);
				return result != 0;
			}

			internal bool MatchesProductName(ReviewItem item)
			{
				int result;
				// Tests the names against the value from the other accessor, the same one the
				// second branch of GetYears projects.
				if (Names.Any((string name) => InstanceHolder48.Invoke(name, InstanceHolder141.Call(item)))
					&& Holder077.Invoke(InstanceHolder41.Invoke(FromDate), InstanceHolder41.Invoke(SingletonHolder087.Call(item))) <= EmbeddedResourceReader.ReadInt32(8756))
					result = (Holder077.Invoke(InstanceHolder41.Invoke(ToDate), InstanceHolder41.Invoke(SingletonHolder087.Call(item))) < EmbeddedResourceReader.ReadInt32(8760) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(8764) ? 1 : 0;
				else
					result = EmbeddedResourceReader.ReadInt32(8768);
				return result != 0;
			}
		}

		/// <summary>
		/// Its fields are set by GetMonths. Names is read at each call, as in YearCriteria.
		/// </summary>
		private sealed class MonthCriteria
		{
			public List<string> Names;
			public string FromDate;
			public string ToDate;

			internal bool MatchesOptionName(ReviewItem item)
			{
				int result;
				// An empty Names list always sends the item to the else branch's fixed value.
				if (Names.Any((string name) => InstanceHolder48.Invoke(name, InstanceHolder120.Call(item)))
					&& Holder077.Invoke(InstanceHolder41.Invoke(FromDate), InstanceHolder41.Invoke(SingletonHolder087.Call(item))) <= EmbeddedResourceReader.ReadInt32(8772))
					result = (Holder077.Invoke(InstanceHolder41.Invoke(ToDate), InstanceHolder41.Invoke(SingletonHolder087.Call(item))) < EmbeddedResourceReader.ReadInt32(8776) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(8780) ? 1 : 0;
				else
					result = EmbeddedResourceReader.ReadInt32(8784);
				return result != 0;
			}

			internal bool MatchesProductName(ReviewItem item)
			{
				int result;
				// Unlike MatchesOptionName, this tests the InstanceHolder141 value. GetMonths uses
				// it on anchors.
				if (Names.Any((string name) => InstanceHolder48.Invoke(name, InstanceHolder141.Call(item)))
					&& Holder077.Invoke(InstanceHolder41.Invoke(FromDate), InstanceHolder41.Invoke(SingletonHolder087.Call(item))) <= EmbeddedResourceReader.ReadInt32(8788))
					result = (Holder077.Invoke(InstanceHolder41.Invoke(ToDate), InstanceHolder41.Invoke(SingletonHolder087.Call(item))) < EmbeddedResourceReader.ReadInt32(8792) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(8796) ? 1 : 0;
				else
					result = EmbeddedResourceReader.ReadInt32(8800);
				return result != 0;
			}
		}

		/// <summary>
		/// Its fields are set by GetDates. The predicates have the same form as in YearCriteria,
		/// with their own stored values.
		/// </summary>
		private sealed class DateCriteria
		{
			public List<string> Names;
			public string FromDate;
			public string ToDate;

			internal bool MatchesOptionName(ReviewItem item)
			{
				int result;
				// An empty Names list always sends the item to the else branch's fixed value.
				if (Names.Any((string name) => InstanceHolder48.Invoke(name, InstanceHolder120.Call(item)))
					&& Holder077.Invoke(InstanceHolder41.Invoke(FromDate), InstanceHolder41.Invoke(SingletonHolder087.Call(item))) <= EmbeddedResourceReader.ReadInt32(8804))
					result = (Holder077.Invoke(InstanceHolder41.Invoke(ToDate), InstanceHolder41.Invoke(SingletonHolder087.Call(item))) < EmbeddedResourceReader.ReadInt32(8808) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(8812) ? 1 : 0;
				else
					result = EmbeddedResourceReader.ReadInt32(8816);
				return result != 0;
			}

			internal bool MatchesProductName(ReviewItem item)
			{
				int result;
				// This tests names against the InstanceHolder141 value. An empty Names list gives
				// the stored else value for every item, just as in MatchesOptionName.
				if (Names.Any((string name) => InstanceHolder48.Invoke(name, InstanceHolder141.Call(item)))
					&& Holder077.Invoke(InstanceHolder41.Invoke(FromDate), InstanceHolder41.Invoke(SingletonHolder087.Call(item))) <= EmbeddedResourceReader.ReadInt32(8820))
					result = (Holder077.Invoke(InstanceHolder41.Invoke(ToDate), InstanceHolder41.Invoke(SingletonHolder087.Call(item))) < EmbeddedResourceReader.ReadInt32(8824) ? 1 : 0) == EmbeddedResourceReader.ReadInt32(8828) ? 1 : 0;
				else
					result = EmbeddedResourceReader.ReadInt32(8832);
				return result != 0;
			}
		}
	}
}
