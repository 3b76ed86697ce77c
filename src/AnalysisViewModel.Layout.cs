using System.Collections.Generic;
using System.Linq;

namespace App {
    public sealed partial class AnalysisViewModel : NotifyPropertyChangedBase, INamed {
        /// <summary>
        /// Steps the height and width text together. If the bound check on the height part fails,
        /// the method returns first, so neither text nor field changes.
        /// </summary>
        private void StepZoom( int direction ) {
            int value;
            if( direction == EmbeddedResourceReader.ReadInt32( 1564 ) ) {
                if( ( ReadPart( Height , 1568 ) < EmbeddedResourceReader.ReadInt32( 1584 ) ? 1 : 0 ) == EmbeddedResourceReader.ReadInt32( 1588 ) ) {
                    return;
                }
                value = ReadPart( Height , 1592 ) + EmbeddedResourceReader.ReadInt32( 1608 );
                Height = value.ToString();
                value = ReadPart( Width , 1612 ) + EmbeddedResourceReader.ReadInt32( 1628 );
                Width = value.ToString();
            }
            else {
                if( ( ReadPart( Height , 1632 ) > EmbeddedResourceReader.ReadInt32( 1648 ) ? 1 : 0 ) == EmbeddedResourceReader.ReadInt32( 1652 ) ) {
                    return;
                }
                value = ReadPart( Height , 1656 ) - EmbeddedResourceReader.ReadInt32( 1672 );
                Height = value.ToString();
                value = ReadPart( Width , 1676 ) - EmbeddedResourceReader.ReadInt32( 1692 );
                Width = value.ToString();
            }

            // Reached only after a step was applied. The fields are re-derived from the updated
            // texts, not adjusted separately.
            heightRatio = ReadPart( Height , 1696 ) / InstanceHolder011.Invoke().ActualHeight;
            widthRatio = ReadPart( Width , 1712 ) / InstanceHolder011.Invoke().ActualWidth;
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
            IsProduct = ProductMode;
            IsOption = ( ProductMode ? 1 : 0 ) == EmbeddedResourceReader.ReadInt32( 1728 );

            if( ProductMode ) {
                // Cleared first so that rebuilding never duplicates options. When the filter is
                // off, the old options stay.
                TempList.Clear();

                BackColor = ResourceStrings.ReadString( 8199 );
                BorderColor = ResourceStrings.ReadString( 8229 );
                BackColor1 = ResourceStrings.ReadString( 8199 );
                BorderColor1 = ResourceStrings.ReadString( 8199 );

                foreach( string name in URLS ) {
                    ReviewModels.CountOption option = new ReviewModels.CountOption();
                    option.IsChecked = EmbeddedResourceReader.ReadInt32( 1732 ) != 0;
                    option.Name = name;

                    // A store missing from storeMap keeps the option's default Count.
                    if( AppState.storeMap.ContainsKey( name ) ) {
                        int count = AppState.storeMap[ name ].Count();
                        option.Count = count.ToString();
                    }

                    TempList.Add( option );
                }

                gridView2 = MakeCustomListView.BuildCheckBoxGridView();
            }
        }

        private void FilterChildren() {
            List<ReviewModels.CountOption> categories = TempList.Where( IsOptionChecked ).ToList();

            // If filterKey is not in storeMap, it returns before the clear, so the previous
            // children stay shown.
            if( ( AppState.storeMap.ContainsKey( filterKey ) ? 1 : 0 ) == EmbeddedResourceReader.ReadInt32( 1736 ) ) {
                return;
            }

            children.Clear();

            if( IsOption ) {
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
