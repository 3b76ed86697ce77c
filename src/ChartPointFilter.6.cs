using System;
using System.Collections.Generic;
using System.Windows.Controls;

namespace App
{
    public sealed partial class ChartPointFilter : NotifyPropertyChangedBase, INamed
    {
        private sealed partial class ChartBuilder
        {
            public ChartLine Line;

            public int GroupIndex;
        }

        /// <summary>What one chart build works on: its kind, its page and the series colours.</summary>
        private sealed class ChartLine
        {
            public int ItemIndex;

            public ChartPointFilter Owner;

            public string[] Lines;
        }

        private sealed partial class FilterContext
        {
            public IEnumerable<string> Categories;

            public string GroupKey;

            public string UpperBound;
        }

        private void RunQuickExport(object d) { throw new NotImplementedException(); }

        private void RunFullExport(object d) { throw new NotImplementedException(); }

        private void OpenExportFolder(object d) { throw new NotImplementedException(); }

        private void SetLayoutCompact(object d) { throw new NotImplementedException(); }

        private void SetLayoutWide(object d) { throw new NotImplementedException(); }

        private void ResetSettings(object d) { throw new NotImplementedException(); }

        private void ClearHistory(object d) { throw new NotImplementedException(); }

        private void SetRetentionShort(object d) { throw new NotImplementedException(); }

        private void ShowHelp(object d) { throw new NotImplementedException(); }

        private void SetRetentionMedium(object d) { throw new NotImplementedException(); }

        private void SetRetentionLong(object d) { throw new NotImplementedException(); }

        private void SetRetentionForever(object d) { throw new NotImplementedException(); }

        private void OpenLogFolder(object d) { throw new NotImplementedException(); }

        private void CheckForUpdates(object d) { throw new NotImplementedException(); }

        private void ApplyErrorFilter(object d) { throw new NotImplementedException(); }

        private void ApplyNoteFilter(object d) { throw new NotImplementedException(); }

        private void ApplyWarningFilter(object d) { throw new NotImplementedException(); }

        private void ShowAbout(object d) { throw new NotImplementedException(); }

        private void ExitApplication(object d) { throw new NotImplementedException(); }

        private void ResetLayout(int kind) { throw new NotImplementedException(); }

        public void ScaleColumns() { throw new NotImplementedException(); }

        public void ClearData() { throw new NotImplementedException(); }

        private void ApplyColumnLayout(string kind, bool ordered, int index) { throw new NotImplementedException(); }

        private void ScheduleReportWrite() { throw new NotImplementedException(); }

        private void ScheduleCleanup() { throw new NotImplementedException(); }

        private bool IsPageEnabled(ReviewModels.CountOption option) { throw new NotImplementedException(); }

        private bool IsInCategories(ReviewModels.ReviewItem review, List<ReviewModels.CountOption> categories) { throw new NotImplementedException(); }

        private bool IsCategoryEntry(KeyValuePair<string, List<ReviewModels.ReviewItem>> pair, List<ReviewModels.CountOption> categories) { throw new NotImplementedException(); }

        private List<ReviewModels.ReviewItem> SelectSectionRecords(KeyValuePair<string, List<ReviewModels.ReviewItem>> pair) { throw new NotImplementedException(); }
    }
}
