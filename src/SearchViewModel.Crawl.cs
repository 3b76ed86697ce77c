using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using HtmlAgilityPack;

namespace App
{
    public sealed partial class SearchViewModel : NotifyPropertyChangedBase, INamed
    {
        /// <summary>
        /// Body of the crawl thread that SearchStores starts. For each checked URL it reads the shop's
        /// public review listing page by page, newest first, until a review older than SDate, an empty
        /// page or a page with no new review, and hands each new review to the UI thread. An abort from
        /// StopCrawl leaves the refresh to RebuildStoreMap.
        /// </summary>
        private void CrawlStores()
        {
            CrawlScope scope = new CrawlScope();
            scope.owner = this;
            DateTime startDate = InstanceHolder041.Invoke(SDate);
            List<string> urls = null;
            LimaBeacon.Call(InstanceHolder31.Call(InstanceHolder011.Invoke()), new System.Action(() => urls = URLList.Where(Selectors.CheckedUrlMatcher ?? (Selectors.CheckedUrlMatcher = new Func<ReviewModels.UrlEntry, bool>(Selectors.Instance.IsUrlChecked))).Select(new Func<ReviewModels.UrlEntry, string>(SingletonHolder097.Call)).ToList()));
            foreach (string url in urls)
            {
                UrlFilter filter = new UrlFilter();
                filter.TargetUrl = url;
                LimaBeacon.Call(InstanceHolder31.Call(InstanceHolder011.Invoke()), new System.Action(() =>
                {
                    foreach (ReviewModels.UrlEntry row in URLList.Where(new Func<ReviewModels.UrlEntry, bool>(filter.MatchesUrl)))
                    {
                        SingletonHolder039.Call(row, ResourceStrings.ReadString(6438));
                        InstanceHolder063.Call(row, ResourceStrings.ReadString(6423));
                        InstanceHolder1002.Call(row, "수집 중");
                    }
                }));
                AppendLog("수집 시작: " + url);
                try
                {
                    Uri uri = new Uri(url);
                    Match id = Regex.Match(uri.AbsolutePath, "/products/(\\d+)");
                    if (!id.Success)
                    {
                        throw new FormatException("상품 번호를 찾을 수 없습니다.");
                    }
                    bool older = false;
                    for (int page = 1; !older; page++)
                    {
                        string address = uri.Scheme + "://" + uri.Host + "/vp/product/reviews?productId=" + id.Groups[1].Value + "&page=" + page + "&size=10&sortBy=DATE_DESC";
                        HtmlDocument document = new HtmlDocument();
                        document.LoadHtml(ReadReviewPage(address, url));
                        HtmlNodeCollection articles = document.DocumentNode.SelectNodes("//article[contains(@class, 'sdp-review__article__list')]");
                        if (articles == null)
                        {
                            break;
                        }
                        ProgressState state = new ProgressState();
                        state.Scope = scope;
                        foreach (HtmlNode article in articles)
                        {
                            ReviewModels.ReviewItem store = ReadReview(article, url);
                            if (InstanceHolder041.Invoke(SingletonHolder087.Call(store)) < startDate)
                            {
                                older = true;
                                break;
                            }
                            ReviewClosure closure = new ReviewClosure();
                            closure.State = state;
                            closure.Store = store;
                            closure.ReviewKey = string.Join("|", url, Holder027.Call(store), SingletonHolder087.Call(store), InstanceHolder141.Call(store), StaticHolder054.Call(store));
                            if (seenReviewKeys.Keys.Any(new Func<string, bool>(closure.MatchesKey)))
                            {
                                continue;
                            }
                            seenReviewKeys.Add(closure.ReviewKey, scope.Index);
                            if (scope.Index == 0)
                            {
                                LimaBeacon.Call(InstanceHolder31.Call(InstanceHolder011.Invoke()), scope.Callback ?? (scope.Callback = new System.Action(scope.AddFirstPage)));
                            }
                            SingletonHolder010.Call(SierraAnchor.Invoke(), store);
                            LimaBeacon.Call(InstanceHolder31.Call(InstanceHolder011.Invoke()), new System.Action(closure.ProcessStore));
                        }
                        AppendLog(url + " " + page + "페이지 읽음, 누적 " + scope.Index + "건");
                        if (state.Progress != EmbeddedResourceReader.ReadInt32(8488))
                        {
                            break;
                        }
                    }
                }
                catch (Exception ex) when (!(ex is ThreadAbortException))
                {
                    AppendLog("수집 실패: " + url + " (" + ex.Message + ")");
                }
            }
            RunStoreMapRebuild();
            AppendLog("수집 완료: " + scope.Index + "건");
            (Selectors.CrawlFinished ?? (Selectors.CrawlFinished = new System.Action(Selectors.Instance.ShowCrawlFinished)))();
        }

        private static string ReadReviewPage(string address, string referer)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(address);
            request.UserAgent = "Mozilla/5.0 (Windows NT 10.0; Win64; x64)";
            request.Accept = "text/html";
            request.Referer = referer;
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// One article of the listing as a ReviewItem. The product-info name is "product, option";
        /// without a comma both get the whole text. The date reads as yyyy.MM.dd.
        /// </summary>
        private static ReviewModels.ReviewItem ReadReview(HtmlNode article, string url)
        {
            ReviewModels.ReviewItem store = new ReviewModels.ReviewItem();
            store.BuyerID = ReadText(article, "__info__user__name");
            HtmlNode star = article.SelectSingleNode(".//*[contains(@class, '__star-orange')]");
            store.StarScore = star == null ? "" : star.GetAttributeValue("data-rating", "");
            DateTime date = DateTime.ParseExact(ReadText(article, "__reg-date"), "yyyy.MM.dd", CultureInfo.InvariantCulture);
            store.reviewDate = date.ToString("yyyy-MM-dd");
            store.reviewDateMonth = date.ToString("yyyy-MM");
            store.reviewDateYear = date.ToString("yyyy");
            string name = ReadText(article, "__product-info__name");
            int comma = name.IndexOf(',');
            store.ProductName = comma < 0 ? name : name.Substring(0, comma).Trim();
            store.OptionName = comma < 0 ? name : name.Substring(comma + 1).Trim();
            store.reviewContent = ReadText(article, "__review__content");
            HtmlNode photo = article.SelectSingleNode(".//*[contains(@class, '__attachment__img')]");
            store.PhotoLink = photo == null ? "" : photo.GetAttributeValue("src", "");
            store.RankingScore = Regex.Match(ReadText(article, "__help"), "\\d+").Value;
            store.URL = url;
            return store;
        }

        private static string ReadText(HtmlNode article, string part)
        {
            HtmlNode node = article.SelectSingleNode(".//*[contains(@class, '" + part + "')]");
            return node == null ? "" : HtmlEntity.DeEntitize(node.InnerText).Trim();
        }

        public void AddUrlsFromFile()
        {
            Microsoft.Win32.OpenFileDialog dialog = new Microsoft.Win32.OpenFileDialog();
            dialog.Filter = "텍스트 파일 (*.txt)|*.txt";
            if (dialog.ShowDialog() != true)
            {
                return;
            }
            string typed = SearchURL;
            foreach (string line in File.ReadAllLines(dialog.FileName))
            {
                if (!string.IsNullOrWhiteSpace(line))
                {
                    SearchURL = line.Trim();
                    AddUrl();
                }
            }
            SearchURL = typed;
        }

        /// <summary>
        /// d is the name of a page button: a page number, or one of the first, previous, next and
        /// last buttons that SearchStores puts at both ends of PageList. The numbered buttons between
        /// them slide so that the page shown has its button.
        /// </summary>
        public void ChangePage(object d)
        {
            Thread crawl = AppState.crawlThread;
            if (crawl != null && crawl.IsAlive)
            {
                return;
            }
            string name = d as string;
            int count = RomeoBeacon.Call(PageList);
            if (name == null || storeGroups.Count == 0 || count < 4)
            {
                return;
            }
            int current = Math.Max(storeGroups.IndexOf(stores), 0) + 1;
            int page;
            if (!int.TryParse(name, out page))
            {
                if (InstanceHolder048.Invoke(name, StaticHolder115.Call(InstanceHolder071.Call(PageList, 0))))
                {
                    page = 1;
                }
                else if (InstanceHolder048.Invoke(name, StaticHolder115.Call(InstanceHolder071.Call(PageList, 1))))
                {
                    page = current - 1;
                }
                else if (InstanceHolder048.Invoke(name, StaticHolder115.Call(InstanceHolder071.Call(PageList, count - 2))))
                {
                    page = current + 1;
                }
                else if (InstanceHolder048.Invoke(name, StaticHolder115.Call(InstanceHolder071.Call(PageList, count - 1))))
                {
                    page = storeGroups.Count;
                }
                else
                {
                    return;
                }
            }
            page = Math.Min(Math.Max(page, 1), storeGroups.Count);
            stores = storeGroups[page - 1];
            int slots = count - 4;
            int start;
            if (slots == 0 || !int.TryParse(StaticHolder115.Call(InstanceHolder071.Call(PageList, 2)), out start))
            {
                start = 1;
            }
            if (page < start)
            {
                start = page;
            }
            else if (page >= start + slots)
            {
                start = page - slots + 1;
            }
            for (int i = 0; i < slots; i++)
            {
                string number = (start + i).ToString();
                ReviewModels.PageButton button = InstanceHolder071.Call(PageList, 2 + i);
                if (!InstanceHolder048.Invoke(StaticHolder115.Call(button), number))
                {
                    button = new ReviewModels.PageButton();
                    StaticHolder046.Call(button, number);
                    StaticHolder056.Call(PageList, 2 + i);
                    KiloBeacon.Call(PageList, 2 + i, button);
                }
                if (start + i == page)
                {
                    Holder144.Call(button, ResourceStrings.ReadString(8229));
                }
                else
                {
                    Holder144.Call(button, ResourceStrings.ReadString(23799));
                }
            }
        }

        /// <summary>
        /// At logout, which IsBusy turns away while a crawl runs: empties the URL list, the results,
        /// the page buttons and the log.
        /// </summary>
        public void ClearData()
        {
            AppState.crawlThread = null;
            URLList.Clear();
            StaticHolder048.Call(InstanceHolder038.Invoke());
            InstanceHolder105.Call(GolfAnchor.Invoke());
            EchoToken.Call(AppState.storeMap);
            storeGroups = InstanceHolder101.Invoke();
            stores = InstanceHolder083.Invoke();
            CharlieToken.Invoke(this, Holder080.Invoke());
            LogText = "";
        }
    }
}
