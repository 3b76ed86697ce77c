using System.Collections.Generic;
using System.Linq;

namespace App {
    public sealed partial class ChartPointFilter : NotifyPropertyChangedBase, INamed {
        /// <summary>
        /// Steps the height and minimum text together. If the bound check on the height part fails,
        /// the method returns first, so neither text nor field changes.
        /// </summary>
        private void Layout( int direction ) {
            int value;
            if( direction == EmbeddedResourceReader.ReadInt32( 1564 ) ) {
                if( ( ReadPart( HeightText , 1568 ) < EmbeddedResourceReader.ReadInt32( 1584 ) ? 1 : 0 ) == EmbeddedResourceReader.ReadInt32( 1588 ) ) {
                    return;
                }
                value = ReadPart( HeightText , 1592 ) + EmbeddedResourceReader.ReadInt32( 1608 );
                HeightText = value.ToString();
                value = ReadPart( MinimumText , 1612 ) + EmbeddedResourceReader.ReadInt32( 1628 );
                MinimumText = value.ToString();
            }
            else {
                if( ( ReadPart( HeightText , 1632 ) > EmbeddedResourceReader.ReadInt32( 1648 ) ? 1 : 0 ) == EmbeddedResourceReader.ReadInt32( 1652 ) ) {
                    return;
                }
                value = ReadPart( HeightText , 1656 ) - EmbeddedResourceReader.ReadInt32( 1672 );
                HeightText = value.ToString();
                value = ReadPart( MinimumText , 1676 ) - EmbeddedResourceReader.ReadInt32( 1692 );
                MinimumText = value.ToString();
            }

            // Reached only after a step was applied. The fields are re-derived from the updated
            // texts, not adjusted separately.
            height = ReadPart( HeightText , 1696 ) / ScaleSettings.Current.HeightUnit;
            minimum = ReadPart( MinimumText , 1712 ) / ScaleSettings.Current.MinimumUnit;
        }

        /// <summary>
        /// Splits on one separator that the resource data places in an otherwise default array,
        /// then parses the chosen part. A non-numeric part makes int.Parse throw, and a missing
        /// part throws on the index.
        /// </summary>
        private static int ReadPart( string text , int key ) {
            char[] separators = CharArrayCreator.CreateArray( EmbeddedResourceReader.ReadInt32( key ) );
            separators[ EmbeddedResourceReader.ReadInt32( key + 4 ) ] = ( char )EmbeddedResourceReader.ReadInt32( key + 8 );

            return int.Parse( text.Split( separators )[ EmbeddedResourceReader.ReadInt32( key + 12 ) ] );
        }

        private void Rebuild() {
            IsOptionsVisible = IsFilterEnabled;
            IsOptionsHidden = ( IsFilterEnabled ? 1 : 0 ) == EmbeddedResourceReader.ReadInt32( 1728 );

            if( IsFilterEnabled ) {
                // Cleared first so that rebuilding never duplicates options. When the filter is
                // off, the old options stay.
                Options.Clear();

                FromText = ResourceStrings.ReadString( 8199 );
                ToText = ResourceStrings.ReadString( 8229 );
                PeriodText = ResourceStrings.ReadString( 8199 );
                StatusText = ResourceStrings.ReadString( 8199 );

                foreach( string name in StoreNames ) {
                    ReviewModels.CountOption option = new ReviewModels.CountOption();
                    option.IsChecked = EmbeddedResourceReader.ReadInt32( 1732 ) != 0;
                    option.Name = name;

                    // A store missing from storeMap keeps the option's default Count.
                    if( AppState.storeMap.ContainsKey( name ) ) {
                        int count = AppState.storeMap[ name ].Count();
                        option.Count = count.ToString();
                    }

                    Options.Add( option );
                }

                Summary = SummarySource.Build();
            }
        }

        private void FilterChildren() {
            List<ReviewModels.CountOption> categories = Options.Where( IsPageEnabled ).ToList();

            // If filterKey is not in storeMap, it returns before the clear, so the previous
            // children stay shown.
            if( ( AppState.storeMap.ContainsKey( filterKey ) ? 1 : 0 ) == EmbeddedResourceReader.ReadInt32( 1736 ) ) {
                return;
            }

            children.Clear();

            if( FilterBySelectedStore ) {
                List<ReviewModels.ReviewItem> filtered = AppState.storeMap[ filterKey ]
                    .Where( review => IsInCategories( review , categories ) )
                    .ToList();

                foreach( ReviewModels.ReviewItem review in filtered ) {
                    children.Add( review );
                }
            }
            else {
                // Concatenates the matching stores in storeMap's enumeration order.
                IEnumerable<List<ReviewModels.ReviewItem>> sections = AppState.storeMap
                    .Where( pair => IsCategoryEntry( pair , categories ) )
                    .Select( SelectSectionRecords );

                foreach( List<ReviewModels.ReviewItem> section in sections ) {
                    foreach( ReviewModels.ReviewItem review in section ) {
                        children.Add( review );
                    }
                }
            }
        }
    }
}
