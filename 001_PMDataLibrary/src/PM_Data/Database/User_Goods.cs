/*
 * Holds the player's currencies: Crystal, GasMileage, GasCollect and Gas as BigInteger, and Cube
 * and Point as masked ints with upper values. Gas, Cube and Point are properties whose setters
 * store the value and then call Invoke with GasUpdate, CubeUpdate or PointUpdate, so any
 * assignment through them, including from packets, notifies listeners. The big numbers travel in
 * packets as strings, while Cube and Point pass through unchanged.
 */
using Mono.Math;

namespace PM_Data
{
    public class User_Goods : DataWorker
    {

        public BigInteger Crystal = 0;

        public BigInteger GasMileage = 0; // 주행거리
        public BigInteger GasCollect = 0; // 가스 모은량

        private BigInteger m_Gas = 0; // 가스 현재 수치
        public BigInteger Gas 
        {
            get { return m_Gas; }
            set
            {
                m_Gas = value;
                Invoke(GasUpdate);
            }
        }

        /// <summary>
        /// DataKit.MaskInt
        /// </summary>
        private DataKit.MaskInt m_Cube;
        /// <summary>
        /// DataKit.MaskInt
        /// </summary>
        public DataKit.MaskInt Cube
        {
            get { return m_Cube; }
            set
            {
                m_Cube = value;
                Invoke(CubeUpdate);
            }
        }

        public DataKit.MaskInt MaxCube = G_ConstValue.MaxCube;

        public System.Action GasUpdate;
        public System.Action CubeUpdate;
        public System.Action PointUpdate;

        private DataKit.MaskInt m_Point;
        public DataKit.MaskInt Point
        {
            get { return m_Point; }
            set
            {
                m_Point = value;
                Invoke(PointUpdate);
            }
        }
        public DataKit.MaskInt MaxPoint = 99999;

        /// <summary>
        /// Passes the current Cube, the amount and MaxCube to G_ConstValue.SumValue, and stores the
        /// result through the Cube property, so CubeUpdate is invoked. Set_AddPoint does the same
        /// with MaxPoint and PointUpdate.
        /// </summary>
        public void Set_AddCube(int Value)
        {
            Cube = G_ConstValue.SumValue(Cube, Value, MaxCube);
        }

        public void Set_AddPoint(int Value)
        {
            Point = G_ConstValue.SumValue(Point, Value, MaxPoint);
        }

        public void Set_Packet(Packet_User_Goods packet)
        {
            if (packet == null) { return; }

            BigInteger.TryParse(packet.Crystal, out Crystal);
            BigInteger.TryParse(packet.GasMileage, out GasMileage);
            BigInteger.TryParse(packet.GasCollect, out GasCollect);
            // TryParse writes m_Gas directly, which bypasses the setter. The next line reassigns
            // it through Gas so that GasUpdate fires once with the new value. Crystal, GasMileage
            // and GasCollect are plain fields and trigger no callback.
            BigInteger.TryParse(packet.Gas, out m_Gas);
            Gas = m_Gas;
            Cube = packet.Cube;
            Point = packet.Point;
        }

        /// <summary>
        /// The account packet refreshes only Point and Cube, in that order, so PointUpdate runs
        /// before CubeUpdate. The BigInteger currencies are left as they were.
        /// </summary>
        public void Set_Packet(Packet_User_AccountData packet)
        {
            if (packet == null) { return; }

            Point = packet.Point;
            Cube = packet.Cube;
        }

        public Packet_User_Goods Get_Packet()
        {
            return new Packet_User_Goods
            {
                Crystal = Crystal.ToString(),

                GasMileage = GasMileage.ToString(),
                GasCollect = GasCollect.ToString(),

                Gas = Gas.ToString(),

                Cube = Cube,
                Point = Point,
            };
        }

    }

}
