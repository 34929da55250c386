/*
 * Pairs a column span with a row span as an immutable value. It compares field by field, so it
 * works as a match key in the Helpers table and in Contains checks.
 */
namespace PRIRORA.NetworkTypes.MeterBridgeConfig
{
    using System;
    using System.Text;

    public struct SpanDisplayItem : IEquatable<SpanDisplayItem>
    {
        public const int DefaultColumnSpan = 1;
        public const int DefaultRowSpan = 1;

        /// <summary>
        /// Named arguments pick either span; columnSpan: 2 alone gives 2 x 1. Note that
        /// default(SpanDisplayItem) is 0 x 0, not Default.
        /// </summary>
        public SpanDisplayItem(int columnSpan = DefaultColumnSpan, int rowSpan = DefaultRowSpan)
        {
            this.ColumnSpan = columnSpan;
            this.RowSpan = rowSpan;
        }

        public static SpanDisplayItem Default { get; } = new SpanDisplayItem(DefaultColumnSpan, DefaultRowSpan);

        public int ColumnSpan { get; }

        public int RowSpan { get; }

        /// <summary>
        /// Formats as columns then rows, for example "4 x 2".
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            return sb.Append(this.ColumnSpan).Append(" x ").Append(this.RowSpan).ToString();
        }

        public static bool operator ==(SpanDisplayItem left, SpanDisplayItem right) => left.Equals(right);

        public static bool operator !=(SpanDisplayItem left, SpanDisplayItem right) => !(left == right);

        public bool Equals(SpanDisplayItem other) =>
            other.ColumnSpan == this.ColumnSpan && other.RowSpan == this.RowSpan;

        public override bool Equals(object obj)
        {
            if (obj == null) {
                return false;
            }

            // A boxed value of another type, or a null, is never equal.
            if (obj is SpanDisplayItem spanDisplayItem) {
                return this.Equals(spanDisplayItem);
            }

            return false;
        }

        public override int GetHashCode()
        {
            // Unchecked lets the multiply wrap on overflow; both spans are folded in, so equal
            // items always hash alike.
            unchecked {
                var hash = -1321314166;
                hash = (hash * -1521134295) + this.ColumnSpan.GetHashCode();
                hash = (hash * -1521134295) + this.RowSpan.GetHashCode();
                return hash;
            }
        }
    }
}
