/*
 * Decides, for each review item, whether it passes a category filter and lies between two bounds,
 * with one method for each of six label ranks. Each method puts the item into a small predicate
 * object, so that an instance method can be handed to LINQ's Any over Categories. Only when a
 * category matches does it compare LowerBound and UpperBound with a value taken from the item, and
 * stored constants set the thresholds and results. The Capture and Scope pairs hold label text.
 * PointLabelFormatter builds chart point labels from a shared Format, and SeriesUpdater passes its
 * owner and series collection on to OscarAnchor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LiveCharts;

namespace App
{
    public sealed partial class AnalysisViewModel : NotifyPropertyChangedBase, INamed
    {
        private sealed partial class FilterContext
        {
            /// <summary>
            /// Returns the stored early-return value when no category matches or when the
            /// lower-bound comparison exceeds its threshold. Only otherwise does the upper-bound
            /// check decide. The five sibling methods repeat this shape with their own predicate
            /// type and their own four stored constants, so a change to the rule here has to be
            /// repeated in each of them to keep them in step.
            /// </summary>
            internal bool HasPrimaryMatch(ReviewModels.ReviewItem d)
            {
                // Any takes a Func<string, bool>, so the item is stored on the predicate and its
                // instance method is passed as that delegate. Any calls it once per category and
                // stops at the first true: with three categories where the second matches, it runs
                // twice.
                PrimaryLabelPredicate predicate = new PrimaryLabelPredicate();
                predicate.Point = d;
                // Categories.Any runs first and the || short-circuits, so the LowerBound comparison
                // is evaluated only when at least one category matches. An empty Categories always
                // takes the early return.
                if (!Categories.Any(predicate.MatchesPrimaryLabel) || Holder077.Invoke(InstanceHolder41.Invoke(LowerBound), InstanceHolder41.Invoke(SingletonHolder087.Call(predicate.Point))) > EmbeddedResourceReader.ReadInt32(8260))
                    return EmbeddedResourceReader.ReadInt32(8272) != 0;
                // Both bounds go through the same InstanceHolder41 wrapper as the item's value, so
                // the lower and upper tests compare values in the same form. This line runs only
                // after a category matched and the lower test did not exceed its threshold.
                bool beforeUpper = Holder077.Invoke(InstanceHolder41.Invoke(UpperBound), InstanceHolder41.Invoke(SingletonHolder087.Call(predicate.Point))) < EmbeddedResourceReader.ReadInt32(8264);
                // The bool becomes 0 or 1 and is compared with a stored integer. Whether a true or
                // a false beforeUpper counts as a match depends on that stored value, not on this
                // line.
                return (beforeUpper ? 1 : 0) == EmbeddedResourceReader.ReadInt32(8268);
            }
            /// <summary>
            /// Same steps as HasPrimaryMatch, but its thresholds and results come from its own
            /// stored offsets. The two methods can therefore give different answers for the same
            /// item even though their category tests use the same expression.
            /// </summary>
            internal bool HasSecondaryMatch(ReviewModels.ReviewItem d)
            {
                SecondaryLabelPredicate predicate = new SecondaryLabelPredicate();
                predicate.Point = d;
                // The order is the same as in HasPrimaryMatch, so the LowerBound comparison runs
                // only after a category match.
                if (!Categories.Any(predicate.MatchesSecondaryLabel) || Holder077.Invoke(InstanceHolder41.Invoke(LowerBound), InstanceHolder41.Invoke(SingletonHolder087.Call(predicate.Point))) > EmbeddedResourceReader.ReadInt32(8276))
                    return EmbeddedResourceReader.ReadInt32(8288) != 0;
                bool beforeUpper = Holder077.Invoke(InstanceHolder41.Invoke(UpperBound), InstanceHolder41.Invoke(SingletonHolder087.Call(predicate.Point))) < EmbeddedResourceReader.ReadInt32(8280);
                return (beforeUpper ? 1 : 0) == EmbeddedResourceReader.ReadInt32(8284);
            }
            /// <summary>
            /// TertiaryLabelPredicate runs the same category expression as the primary and
            /// secondary predicates; only the stored thresholds and results read below differ.
            /// </summary>
            internal bool HasTertiaryMatch(ReviewModels.ReviewItem d)
            {
                TertiaryLabelPredicate predicate = new TertiaryLabelPredicate();
                predicate.Point = d;
                if (!Categories.Any(predicate.MatchesTertiaryLabel) || Holder077.Invoke(InstanceHolder41.Invoke(LowerBound), InstanceHolder41.Invoke(SingletonHolder087.Call(predicate.Point))) > EmbeddedResourceReader.ReadInt32(8292))
                    return EmbeddedResourceReader.ReadInt32(8304) != 0;
                bool beforeUpper = Holder077.Invoke(InstanceHolder41.Invoke(UpperBound), InstanceHolder41.Invoke(SingletonHolder087.Call(predicate.Point))) < EmbeddedResourceReader.ReadInt32(8296);
                return (beforeUpper ? 1 : 0) == EmbeddedResourceReader.ReadInt32(8300);
            }
            /// <summary>
            /// From this rank on, the predicates read the item through InstanceHolder141 instead of
            /// InstanceHolder120. The quaternary, quinary and senary category tests therefore use a
            /// different accessor than the first three ranks.
            /// </summary>
            internal bool HasQuaternaryMatch(ReviewModels.ReviewItem d)
            {
                QuaternaryLabelPredicate predicate = new QuaternaryLabelPredicate();
                predicate.Point = d;
                if (!Categories.Any(predicate.MatchesQuaternaryLabel) || Holder077.Invoke(InstanceHolder41.Invoke(LowerBound), InstanceHolder41.Invoke(SingletonHolder087.Call(predicate.Point))) > EmbeddedResourceReader.ReadInt32(8308))
                    return EmbeddedResourceReader.ReadInt32(8320) != 0;
                bool beforeUpper = Holder077.Invoke(InstanceHolder41.Invoke(UpperBound), InstanceHolder41.Invoke(SingletonHolder087.Call(predicate.Point))) < EmbeddedResourceReader.ReadInt32(8312);
                return (beforeUpper ? 1 : 0) == EmbeddedResourceReader.ReadInt32(8316);
            }
            /// <summary>
            /// Same shape as HasQuaternaryMatch, with the quinary predicate and its own stored
            /// thresholds.
            /// </summary>
            internal bool HasQuinaryMatch(ReviewModels.ReviewItem d)
            {
                QuinaryLabelPredicate predicate = new QuinaryLabelPredicate();
                predicate.Point = d;
                if (!Categories.Any(predicate.MatchesQuinaryLabel) || Holder077.Invoke(InstanceHolder41.Invoke(LowerBound), InstanceHolder41.Invoke(SingletonHolder087.Call(predicate.Point))) > EmbeddedResourceReader.ReadInt32(8324))
                    return EmbeddedResourceReader.ReadInt32(8336) != 0;
                bool beforeUpper = Holder077.Invoke(InstanceHolder41.Invoke(UpperBound), InstanceHolder41.Invoke(SingletonHolder087.Call(predicate.Point))) < EmbeddedResourceReader.ReadInt32(8328);
                return (beforeUpper ? 1 : 0) == EmbeddedResourceReader.ReadInt32(8332);
            }
            /// <summary>
            /// Same shape again, with the senary predicate and the last group of stored thresholds
            /// in this file.
            /// </summary>
            internal bool HasSenaryMatch(ReviewModels.ReviewItem d)
            {
                SenaryLabelPredicate predicate = new SenaryLabelPredicate();
                predicate.Point = d;
                if (!Categories.Any(predicate.MatchesSenaryLabel) || Holder077.Invoke(InstanceHolder41.Invoke(LowerBound), InstanceHolder41.Invoke(SingletonHolder087.Call(predicate.Point))) > EmbeddedResourceReader.ReadInt32(8340))
                    return EmbeddedResourceReader.ReadInt32(8352) != 0;
                bool beforeUpper = Holder077.Invoke(InstanceHolder41.Invoke(UpperBound), InstanceHolder41.Invoke(SingletonHolder087.Call(predicate.Point))) < EmbeddedResourceReader.ReadInt32(8344);
                return (beforeUpper ? 1 : 0) == EmbeddedResourceReader.ReadInt32(8348);
            }
        }
        /// <summary>
        /// Holds the item so that MatchesPrimaryLabel can be passed to Categories.Any. Point must
        /// be assigned before the delegate runs, and HasPrimaryMatch does so right after
        /// construction.
        /// </summary>
        private sealed class PrimaryLabelPredicate
        {
            public ReviewModels.ReviewItem Point;
            internal bool MatchesPrimaryLabel(string d)
            {
                // Pairs the candidate category d with what InstanceHolder120 takes from Point. The
                // secondary and tertiary predicates use this same expression.
                return InstanceHolder48.Invoke(d, InstanceHolder120.Call(Point));
            }
        }
        /// <summary>
        /// A capture holds a single string. The scope of the same rank holds its own Text plus a
        /// reference to a capture, so code holding a scope can reach both strings.
        /// </summary>
        private sealed class PrimaryLabelCapture
        {
            public string Text;
        }
        /// <summary>
        /// This scope and capture layout is repeated for twelve ranks, from primary through
        /// duodecimary.
        /// </summary>
        private sealed class PrimaryLabelScope
        {
            public string Text;
            public AnalysisViewModel.PrimaryLabelCapture Capture;
        }
        private sealed class SecondaryLabelCapture
        {
            public string Text;
        }
        private sealed class SecondaryLabelScope
        {
            public string Text;
            public AnalysisViewModel.SecondaryLabelCapture Capture;
        }
        private sealed class SecondaryLabelPredicate
        {
            public ReviewModels.ReviewItem Point;
            internal bool MatchesSecondaryLabel(string d)
            {
                return InstanceHolder48.Invoke(d, InstanceHolder120.Call(Point));
            }
        }
        private sealed class TertiaryLabelCapture
        {
            public string Text;
        }
        private sealed class TertiaryLabelScope
        {
            public string Text;
            public AnalysisViewModel.TertiaryLabelCapture Capture;
        }
        private sealed class QuaternaryLabelCapture
        {
            public string Text;
        }
        private sealed class QuaternaryLabelScope
        {
            public string Text;
            public AnalysisViewModel.QuaternaryLabelCapture Capture;
        }
        private sealed class TertiaryLabelPredicate
        {
            public ReviewModels.ReviewItem Point;
            internal bool MatchesTertiaryLabel(string d)
            {
                return InstanceHolder48.Invoke(d, InstanceHolder120.Call(Point));
            }
        }
        private sealed class QuinaryLabelCapture
        {
            public string Text;
        }
        private sealed class QuinaryLabelScope
        {
            public string Text;
            public AnalysisViewModel.QuinaryLabelCapture Capture;
        }
        private sealed class SenaryLabelCapture
        {
            public string Text;
        }
        private sealed class SenaryLabelScope
        {
            public string Text;
            public AnalysisViewModel.SenaryLabelCapture Capture;
        }
        private sealed class QuaternaryLabelPredicate
        {
            public ReviewModels.ReviewItem Point;
            internal bool MatchesQuaternaryLabel(string d)
            {
                // Uses InstanceHolder141 rather than InstanceHolder120; the quinary and senary
                // predicates do the same.
                return InstanceHolder48.Invoke(d, InstanceHolder141.Call(Point));
            }
        }
        private sealed class SeptenaryLabelCapture
        {
            public string Text;
        }
        private sealed class SeptenaryLabelScope
        {
            public string Text;
            public AnalysisViewModel.SeptenaryLabelCapture Capture;
        }
        private sealed class OctonaryLabelCapture
        {
            public string Text;
        }
        private sealed class OctonaryLabelScope
        {
            public string Text;
            public AnalysisViewModel.OctonaryLabelCapture Capture;
        }
        private sealed class QuinaryLabelPredicate
        {
            public ReviewModels.ReviewItem Point;
            internal bool MatchesQuinaryLabel(string d)
            {
                return InstanceHolder48.Invoke(d, InstanceHolder141.Call(Point));
            }
        }
        private sealed class NonaryLabelCapture
        {
            public string Text;
        }
        private sealed class NonaryLabelScope
        {
            public string Text;
            public AnalysisViewModel.NonaryLabelCapture Capture;
        }
        private sealed class DecimaryLabelCapture
        {
            public string Text;
        }
        private sealed class DecimaryLabelScope
        {
            public string Text;
            public AnalysisViewModel.DecimaryLabelCapture Capture;
        }
        private sealed class SenaryLabelPredicate
        {
            public ReviewModels.ReviewItem Point;
            internal bool MatchesSenaryLabel(string d)
            {
                return InstanceHolder48.Invoke(d, InstanceHolder141.Call(Point));
            }
        }
        private sealed class UndecimaryLabelCapture
        {
            public string Text;
        }
        private sealed class UndecimaryLabelScope
        {
            public string Text;
            public AnalysisViewModel.UndecimaryLabelCapture Capture;
        }
        private sealed class DuodecimaryLabelCapture
        {
            public string Text;
        }
        private sealed class DuodecimaryLabelScope
        {
            public string Text;
            public AnalysisViewModel.DuodecimaryLabelCapture Capture;
        }
        /// <summary>
        /// Format must be set before either method is used as a label delegate, because both
        /// methods read it on every call.
        /// </summary>
        private sealed class PointLabelFormatter
        {
            public string Format;
            internal string FormatPointLabel(LiveCharts.ChartPoint d)
            {
                // Returns an empty label when the point's YankeeSlot value equals a stored double.
                // Otherwise it combines Format with a stored string through TangoAnchor, then
                // passes that together with the point's YankeeSlot and DeltaToken values to
                // StaticHolder047. The != is an exact double comparison, so any difference,
                // however small, produces a label.
                return YankeeSlot.Call(d) != EmbeddedResourceReader.ReadDouble(8404) ? StaticHolder047.Invoke(TangoAnchor.Invoke(Format, ResourceStrings.ReadString(23657)), YankeeSlot.Call(d), DeltaToken.Call(d)) : "";
            }
            /// <summary>
            /// Same as FormatPointLabel except that the double it is compared against is read from
            /// a different offset, so the two methods can blank different points.
            /// </summary>
            internal string FormatPointValueLabel(LiveCharts.ChartPoint d)
            {
                return YankeeSlot.Call(d) != EmbeddedResourceReader.ReadDouble(8412) ? StaticHolder047.Invoke(TangoAnchor.Invoke(Format, ResourceStrings.ReadString(23657)), YankeeSlot.Call(d), DeltaToken.Call(d)) : "";
            }
        }
        /// <summary>
        /// Pairs a label string with the formatter whose Format produces that label's point text.
        /// </summary>
        private sealed class LabelFormatScope
        {
            public string Label;
            public AnalysisViewModel.PointLabelFormatter Formatter3;
        }
        /// <summary>
        /// Owner and Series must both be set before Refresh is called, since Refresh passes them
        /// straight to OscarAnchor.
        /// </summary>
        private sealed class SeriesUpdater
        {
            public LiveCharts.SeriesCollection Series;
            public int Index;
            public AnalysisViewModel Owner;
            internal void Refresh()
            {
                OscarAnchor.Invoke(Owner, Series);
            }
        }
        private sealed partial class SeriesUpdateScope
        {
            public KeyValuePair<string, int> Pair;
            public AnalysisViewModel.SeriesUpdater Updater;
            /// <summary>
            /// The Func&lt;ChartPoint, string&gt; type matches both FormatPointLabel and
            /// FormatPointValueLabel, so either method can be stored here as a delegate bound to
            /// its formatter instance.
            /// </summary>
            public Func<LiveCharts.ChartPoint, string> PointLabel;
        }
    }
}
