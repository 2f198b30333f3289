/*
 * Binds PrinterDetailed_Info records to AbsBll by storing the injected data-access object in the
 * inherited Channel.
 */
using JALVIVIK.Models;
using JALVIVIK.IDal;
using JALVIVIK.IBll;


namespace JALVIVIK.Bll
{
    public class PrinterDetailedBll : AbsBll<PrinterDetailed_Info, IPrinterDetailedDal>, IPrinterDetailedBll
    {
        public PrinterDetailedBll(IPrinterDetailedDal dal)
        {
            base.Channel = dal;
        }
    }
}
