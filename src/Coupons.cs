/*
 * Reads and writes per-dealer coupon values in SQL Server. The public methods forward to private
 * helpers, and each helper builds a new DBConnection, opens it, runs one command and closes it in
 * a finally block. Reads use a scalar SQL function and writes use a stored procedure.
 */
using System.Data;
using System.Data.SqlClient;

namespace GalmeLix
{
	public class Coupons
	{
		private static string GetCoupon(CouponTypes CouponID, int DealerId)
		{
			DBConnection myConn = new DBConnection();
			SqlConnection conn = myConn.Connection;
			SqlCommand comm = new SqlCommand("SELECT dbo.Coupons_GetDealerCoupon(@dealerid, @CouponID)", conn);			
			comm.Parameters.Add("@CouponID", CouponID);
			comm.Parameters.Add("@dealerid", DealerId);
			
			conn.Open();
			string myCoupon;
			try
			{
				// The as cast gives null instead of throwing when the function returns DBNull or a
				// non-string, so callers get null for a missing coupon.
				myCoupon = comm.ExecuteScalar() as string;
			}
			finally
			{
				conn.Close();
			}

			return myCoupon;
		}
		
		public static string GetDealerCoupon(CouponTypes CouponID, int DealerId)
		{
			return GetCoupon(CouponID, DealerId);
		}

		private static void SetCouponValue(CouponTypes CouponID, int DealerId, string Value)
		{
			DBConnection myConn = new DBConnection();
			SqlConnection conn = myConn.Connection;

			conn.Open();
			SqlCommand comm = new SqlCommand("Coupons_SetCouponValue", conn);
			comm.CommandType = CommandType.StoredProcedure;

			// Add the Parameters
			comm.Parameters.Add("@CouponID", CouponID);
			comm.Parameters.Add("@CouponValue", Value);
			comm.Parameters.Add("@DealerID", DealerId);

			try
			{
				comm.ExecuteNonQuery();
			}
			finally
			{
				conn.Close();
			}
		}

		public static void SetDealerCouponValue(CouponTypes CouponID, int DealerId, string Value)
		{
			SetCouponValue(CouponID, DealerId, Value);
		}
	}
}
