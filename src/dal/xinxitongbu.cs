namespace dal
{
    /// <summary>
    /// Queues a record of a change that is still to be synchronised.
    /// </summary>
    public class xinxitongbu
    {
        public enum TongbuType { UpdateUser }
        public enum GuanLianType { 本机电脑版 }
        public enum TableNameType { UserInfo }
        public int CreatTongBu(TongbuType tongbu, string neirong, GuanLianType guanlian, TableNameType tableName)
        {
            return SqlHelper.ExecuteNonQuery("insert into xinxitongbu(TongbuType,Neirong,GuanLianType,TableName,CreateDate) values(@p0,@p1,@p2,@p3,now())", tongbu.ToString(), neirong, guanlian.ToString(), tableName.ToString());
        }
    }
}
