/*
 * Defines seven nested data classes whose properties serve as WPF binding sources. ReviewItem,
 * UrlEntry, CountOption and PageButton derive from NotifyPropertyChangedBase, and only some of
 * their setters raise change notification; the name they raise is read from ResourceStrings.
 * ReviewNote, CountRow and SearchFilter are plain property holders with no notification. Starting
 * values come from StringHolder.Text, from ResourceStrings.ReadString, and from
 * EmbeddedResourceReader.ReadInt32 compared with zero. The only state shared between instances is
 * the static ReviewItem.keywords list, which the static constructor fills once.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Shapes;
using Brush = System.Windows.Media.Brush;
using Image = System.Windows.Controls.Image;

namespace App
{
    /// <summary>
    /// Serves only as a container for nested types. It declares no fields or methods of its own, so
    /// callers write ReviewModels.ReviewItem and so on and never need an instance of it.
    /// </summary>
    public sealed class ReviewModels
    {
        /// <summary>
        /// Only IsChecked and Color raise notification here. Every other property is a plain field
        /// wrapper, so a bound control keeps whatever value it read first and does not pick up
        /// later assignments to those properties.
        /// </summary>
        public sealed class ReviewItem : NotifyPropertyChangedBase
        {
            /// <summary>
            /// The eleven string properties from ProductName through URL all start from
            /// StringHolder.Text. Align, ReBuy, IsChecked, Color and UseOneMonth each start from
            /// their own resource ID.
            /// </summary>
            public ReviewItem()
            {
                ProductName = StringHolder.Text;
                OptionName = StringHolder.Text;
                BuyerID = StringHolder.Text;
                StarScore = StringHolder.Text;
                RankingScore = StringHolder.Text;
                PhotoLink = StringHolder.Text;
                reviewContent = StringHolder.Text;
                reviewDate = StringHolder.Text;
                reviewDateMonth = StringHolder.Text;
                reviewDateYear = StringHolder.Text;
                URL = StringHolder.Text;
                Align = ResourceStrings.ReadString(8424);
                // ReadInt32 returns an int, and any nonzero value counts as true. A stored 0 gives
                // false, while 1 or -1 both give true.
                ReBuy = EmbeddedResourceReader.ReadInt32(8608) != 0;
                // The backing fields _isChecked and _color are written directly rather than
                // through their setters. As a result, no PropertyChanged event fires while the
                // object is still being built.
                _isChecked = EmbeddedResourceReader.ReadInt32(8612) != 0;
                _color = ResourceStrings.ReadString(10818);
                UseOneMonth = EmbeddedResourceReader.ReadInt32(8616) != 0;
            }
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string _productName;
            public string ProductName
            {
                get
                {
                    return _productName;
                }
                set
                {
                    _productName = value;
                }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string _optionName;
            public string OptionName
            {
                get
                {
                    return _optionName;
                }
                set
                {
                    _optionName = value;
                }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string _buyerId;
            public string BuyerID
            {
                get
                {
                    return _buyerId;
                }
                set
                {
                    _buyerId = value;
                }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string _starScore;
            /// <summary>
            /// The score is kept as text. Nothing here parses or range-checks it, so any string is
            /// accepted.
            /// </summary>
            public string StarScore
            {
                get
                {
                    return _starScore;
                }
                set
                {
                    _starScore = value;
                }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string _rankingScore;
            public string RankingScore
            {
                get
                {
                    return _rankingScore;
                }
                set
                {
                    _rankingScore = value;
                }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string _photoLink;
            public string PhotoLink
            {
                get
                {
                    return _photoLink;
                }
                set
                {
                    _photoLink = value;
                }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string _reviewContent;
            public string reviewContent
            {
                get
                {
                    return _reviewContent;
                }
                set
                {
                    _reviewContent = value;
                }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string _reviewDate;
            /// <summary>
            /// reviewDate, reviewDateMonth and reviewDateYear are three independent strings.
            /// Setting one does not update the others, so callers must keep them consistent
            /// themselves.
            /// </summary>
            public string reviewDate
            {
                get
                {
                    return _reviewDate;
                }
                set
                {
                    _reviewDate = value;
                }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string _reviewDateMonth;
            public string reviewDateMonth
            {
                get
                {
                    return _reviewDateMonth;
                }
                set
                {
                    _reviewDateMonth = value;
                }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string _reviewDateYear;
            public string reviewDateYear
            {
                get
                {
                    return _reviewDateYear;
                }
                set
                {
                    _reviewDateYear = value;
                }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string _url;
            public string URL
            {
                get
                {
                    return _url;
                }
                set
                {
                    _url = value;
                }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string _align;
            /// <summary>
            /// Held as a string, unlike CountRow.Align, which stores a TextAlignment enum value.
            /// </summary>
            public string Align
            {
                get
                {
                    return _align;
                }
                set
                {
                    _align = value;
                }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private bool _reBuy;
            public bool ReBuy
            {
                get
                {
                    return _reBuy;
                }
                set
                {
                    _reBuy = value;
                }
            }

            private bool _isChecked;
            public bool IsChecked
            {
                get => _isChecked;

                set
                {
                    // The field is stored before the event is raised, so handlers that read
                    // IsChecked see the new value. There is no equality check, so every assignment
                    // raises the event, even one that repeats the current value.
                    _isChecked = value;
                    // WPF matches the raised name against each binding path by exact,
                    // case-sensitive comparison, so resource 23305 has to yield this property's
                    // name. UrlEntry and CountOption read the same ID for their IsChecked.
                    OnPropertyChanged(ResourceStrings.ReadString(23305));
                }
            }

            private string _color;
            /// <summary>
            /// The colour is kept here as a string, and its default comes from resource 10818, the
            /// same one UrlEntry uses. CountRow instead stores ready-made SolidColorBrush objects.
            /// </summary>
            public string Color
            {
                get => _color;

                set
                {
                    _color = value;
                    // UrlEntry.Color raises the same resource 9697. Both classes therefore depend
                    // on that one string matching a property spelled Color.
                    OnPropertyChanged(ResourceStrings.ReadString(9697));
                }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private bool _useOneMonth;
            public bool UseOneMonth
            {
                get
                {
                    return _useOneMonth;
                }
                set
                {
                    _useOneMonth = value;
                }
            }

            /// <summary>
            /// This is one public, non-readonly list shared by every ReviewItem. Any code can add
            /// to it or replace it, and all instances and readers then see the change.
            /// </summary>
            public static List<string> keywords;

            /// <summary>
            /// The runtime runs this exactly once, before the first instance is created or any
            /// static member is used. The list obtained from StaticHolder073.Invoke is passed,
            /// together with each of eight resource strings in ID order, to Holder130.Call. Only
            /// then is it assigned to keywords, so the field stays null until all eight calls
            /// finish. If any call throws, the type initializer fails, and every later use of
            /// ReviewItem throws TypeInitializationException.
            /// </summary>
            static ReviewItem()
            {
                List<string> list = StaticHolder073.Invoke();
                // Resource 23907 is also the default of PageButton.IDX.
                Holder130.Call(list, ResourceStrings.ReadString(23907));
                Holder130.Call(list, ResourceStrings.ReadString(23922));
                Holder130.Call(list, ResourceStrings.ReadString(23937));
                Holder130.Call(list, ResourceStrings.ReadString(23952));
                Holder130.Call(list, ResourceStrings.ReadString(23967));
                Holder130.Call(list, ResourceStrings.ReadString(23982));
                Holder130.Call(list, ResourceStrings.ReadString(23997));
                Holder130.Call(list, ResourceStrings.ReadString(24014));
                keywords = list;
            }
        }

        /// <summary>
        /// Every property except URL raises a notification. Each raised name is read from its own
        /// resource ID, and IsChecked and Color use the same IDs as ReviewItem.
        /// </summary>
        public sealed class UrlEntry : NotifyPropertyChangedBase
        {
            /// <summary>
            /// As in ReviewItem, the notifying fields are written directly, so construction raises
            /// no events. Visible1, Visible2 and Color start from the same resources (6423, 6438,
            /// 10818) as the matching PageButton and ReviewItem properties.
            /// </summary>
            public UrlEntry()
            {
                URL = StringHolder.Text;
                // This reads offset 8620 rather than ReviewItem's 8612. Each type therefore has
                // its own stored checked default.
                _isChecked = EmbeddedResourceReader.ReadInt32(8620) != 0;
                _state = ResourceStrings.ReadString(11658);
                _visible1 = ResourceStrings.ReadString(6423);
                _visible2 = ResourceStrings.ReadString(6438);
                _color = ResourceStrings.ReadString(10818);
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string _url;
            public string URL
            {
                get
                {
                    return _url;
                }
                set
                {
                    _url = value;
                }
            }

            private bool _isChecked;
            public bool IsChecked
            {
                get => _isChecked;

                set
                {
                    _isChecked = value;
                    OnPropertyChanged(ResourceStrings.ReadString(23305));
                }
            }

            private string _state;
            public string State
            {
                get => _state;

                set
                {
                    _state = value;
                    // Resource 24029 supplies the raised name. If that string differs from State,
                    // bindings on State go stale.
                    OnPropertyChanged(ResourceStrings.ReadString(24029));
                }
            }

            private string _visible1;
            public string Visible1
            {
                get => _visible1;

                set
                {
                    _visible1 = value;
                    OnPropertyChanged(ResourceStrings.ReadString(24040));
                }
            }

            private string _visible2;
            public string Visible2
            {
                get => _visible2;

                set
                {
                    _visible2 = value;
                    OnPropertyChanged(ResourceStrings.ReadString(24057));
                }
            }

            private string _color;
            public string Color
            {
                get => _color;

                set
                {
                    _color = value;
                    OnPropertyChanged(ResourceStrings.ReadString(9697));
                }
            }
        }

        /// <summary>
        /// Only IsChecked raises a notification. Name and Count are plain, and Count is held as a
        /// string with no numeric check.
        /// </summary>
        public sealed class CountOption : NotifyPropertyChangedBase
        {
            public CountOption()
            {
                // The checked default comes from offset 8624, separate from the defaults of the
                // other classes.
                _isChecked = EmbeddedResourceReader.ReadInt32(8624) != 0;
                _name = StringHolder.Text;
                _count = StringHolder.Text;
            }

            private bool _isChecked;
            public bool IsChecked
            {
                get => _isChecked;

                set
                {
                    _isChecked = value;
                    OnPropertyChanged(ResourceStrings.ReadString(23305));
                }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string _name;
            public string Name
            {
                get
                {
                    return _name;
                }
                set
                {
                    _name = value;
                }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string _count;
            public string Count
            {
                get
                {
                    return _count;
                }
                set
                {
                    _count = value;
                }
            }
        }

        /// <summary>
        /// Every default is set by a field initializer, and these run before the empty constructor
        /// body. Name and IDX are plain wrappers, while every other property raises its own
        /// resource-named notification.
        /// </summary>
        public sealed class PageButton : NotifyPropertyChangedBase
        {
            public PageButton()
            {
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string _name = StringHolder.Text;
            public string Name
            {
                get
                {
                    return _name;
                }
                set
                {
                    _name = value;
                }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string _idx = ResourceStrings.ReadString(23907);
            public string IDX
            {
                get
                {
                    return _idx;
                }
                set
                {
                    _idx = value;
                }
            }

            /// <summary>
            /// Unlike its neighbours, this field has no initializer. BackColor is therefore null
            /// until a caller sets it, and bindings see null until then.
            /// </summary>
            private string _backColor;
            public string BackColor
            {
                get => _backColor;

                set
                {
                    _backColor = value;
                    OnPropertyChanged(ResourceStrings.ReadString(7772));
                }
            }

            /// <summary>
            /// The default comes from 24124 and the raised name from 24074. Because the property is
            /// spelled border in lower case, that resource has to match this exact casing.
            /// </summary>
            private string _border = ResourceStrings.ReadString(24124);
            public string border
            {
                get => _border;

                set
                {
                    _border = value;
                    OnPropertyChanged(ResourceStrings.ReadString(24074));
                }
            }

            private string _visible1 = ResourceStrings.ReadString(6423);
            public string Visible1
            {
                get => _visible1;

                set
                {
                    _visible1 = value;
                    OnPropertyChanged(ResourceStrings.ReadString(24040));
                }
            }

            private string _visible2 = ResourceStrings.ReadString(6438);
            public string Visible2
            {
                get => _visible2;

                set
                {
                    _visible2 = value;
                    OnPropertyChanged(ResourceStrings.ReadString(24057));
                }
            }

            /// <summary>
            /// The default comes from the same resource that CountRow parses into its Color
            /// brush.
            /// </summary>
            private string _path = ResourceStrings.ReadString(24139);
            public string Path
            {
                get => _path;

                set
                {
                    _path = value;
                    // Resource 24087 supplies the raised name for Path.
                    OnPropertyChanged(ResourceStrings.ReadString(24087));
                }
            }

            /// <summary>
            /// The width is stored as text from resource 9925. Any conversion to a number is left
            /// to whatever consumes it.
            /// </summary>
            private string _width = ResourceStrings.ReadString(9925);
            public string Width
            {
                get => _width;

                set
                {
                    _width = value;
                    OnPropertyChanged(ResourceStrings.ReadString(7985));
                }
            }

            /// <summary>
            /// Width1 and Height1 both default from resource 6420, so they are equal until one of
            /// them is assigned.
            /// </summary>
            private string _width1 = ResourceStrings.ReadString(6420);
            public string Width1
            {
                get => _width1;

                set
                {
                    _width1 = value;
                    OnPropertyChanged(ResourceStrings.ReadString(24096));
                }
            }

            private string _height1 = ResourceStrings.ReadString(6420);
            public string Height1
            {
                get => _height1;

                set
                {
                    _height1 = value;
                    OnPropertyChanged(ResourceStrings.ReadString(24109));
                }
            }
        }

        /// <summary>
        /// This has no change-notification base. Both properties start from StringHolder.Text, so
        /// neither is null after construction unless a caller assigns null.
        /// </summary>
        public sealed class ReviewNote
        {
            public ReviewNote()
            {
                Content = StringHolder.Text;
                Date = StringHolder.Text;
            }
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string _content;
            public string Content
            {
                get => _content;
                set => _content = value;
            }


            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string _date;
            public string Date
            {
                get => _date;
                set => _date = value;
            }
        }

        /// <summary>
        /// CountRow does not derive from NotifyPropertyChangedBase, and none of its setters raises
        /// an event. Reassigning any property is therefore invisible to existing bindings. Its
        /// field initializers run per instance, so each row gets its own lists and brushes.
        /// </summary>
        public sealed class CountRow
        {
            public CountRow()
            {
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private List<string> _mon = new List<string>();
            public List<string> Mon
            {
                get => _mon;

                set
                {
                    _mon = value;

                }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private List<string> _day = new List<string>();
            /// <summary>
            /// Mon, Day and Year are separate lists. Nothing here keeps their lengths or order
            /// aligned with one another.
            /// </summary>
            public List<string> Day
            {
                get => _day;

                set
                {
                    _day = value;

                }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private List<string> _year = new List<string>();
            public List<string> Year
            {
                get => _year;

                set
                {
                    _year = value;

                }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string _head = StringHolder.Text;
            public string Head
            {
                get => _head;

                set
                {
                    _head = value;

                }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string _name = StringHolder.Text;
            public string Name
            {
                get => _name;

                set
                {
                    _name = value;

                }
            }

            /// <summary>
            /// The brush is built in four steps. Resource 24139 is read, the text is passed to
            /// SelfHolder40.Invoke, ColorUnboxer.UnboxToColor turns the result into a Color, and
            /// that Color is wrapped in a new SolidColorBrush. Because this is a field initializer,
            /// any exception along the way is thrown from the CountRow constructor.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private SolidColorBrush _color = new SolidColorBrush(ColorUnboxer.UnboxToColor(SelfHolder40.Invoke(ResourceStrings.ReadString(24139))));
            public SolidColorBrush Color
            {
                get => _color;

                set
                {
                    _color = value;

                }
            }

            /// <summary>
            /// Color1 follows the same steps as Color, using resource 8229.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private SolidColorBrush _color1 = new SolidColorBrush(ColorUnboxer.UnboxToColor(SelfHolder40.Invoke(ResourceStrings.ReadString(8229))));
            public SolidColorBrush Color1
            {
                get => _color1;

                set
                {
                    _color1 = value;

                }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private TextAlignment _align = (TextAlignment)EmbeddedResourceReader.ReadInt32(8628);
            public TextAlignment Align
            {
                get => _align;

                set
                {
                    _align = value;

                }
            }


            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private FontWeight _fontWeight = Holder138.Invoke();
            public FontWeight fontWeight
            {
                get => _fontWeight;

                set
                {
                    _fontWeight = value;

                }
            }
        }

        /// <summary>
        /// There are no defaults, so Name and Filter stay null until assigned. This differs from
        /// ReviewNote, whose properties start from StringHolder.Text, so code reading these values
        /// must handle null.
        /// </summary>
        public sealed class SearchFilter
        {
            public SearchFilter()
            {
            }
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string _name;
            public string Name
            {
                get => _name;
                set => _name = value;
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string _filter;
            public string Filter
            {
                get => _filter;
                set => _filter = value;
            }
        }
    }
}
