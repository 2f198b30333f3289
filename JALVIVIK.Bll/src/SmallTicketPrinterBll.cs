/*
 * Binds SmallTicketPrinter_Info records to AbsBll by placing the injected data-access object in
 * the inherited Channel.
 */
using JALVIVIK.Models;
using JALVIVIK.IDal;
using JALVIVIK.IBll;


namespace JALVIVIK.Bll
{
    public class SmallTicketPrinterBll : AbsBll<SmallTicketPrinter_Info, ISmallTicketPrinterDal>, ISmallTicketPrinterBll
    {
        public SmallTicketPrinterBll(ISmallTicketPrinterDal dal)
        {
            base.Channel = dal;
        }
    }
}
